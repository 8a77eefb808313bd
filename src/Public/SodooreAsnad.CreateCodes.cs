/*
 * Builds the six-level code chain (kol, moeen, tafsili1 to tafsili4) for a khadamat entry, a
 * depo/product pair, or a contact, scoped to one fpCode. Each method starts from six level PKs,
 * either passed in or read from a per-source defaults table. It hands them, with the entity's code
 * and name, to Class1.CreateMaliCodes2. It then finds the highest level that is still 0 and reads
 * back the PK of the row that identifies this entity at that level. Every path returns an
 * ArrayList of six values in kol-to-tafsili4 order. CreateMojoodiCodes runs this cycle twice, so
 * the depo fills the first empty level and the product fills the next one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar;
using Public.DBManagement;
using Telerik.WinControls.UI.Docking;
using System.Security.Cryptography;
using System.Collections;
using System.Net.NetworkInformation;
using System.Management;
using System.Resources;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Deployment.Application;





namespace Public
{
    public partial class SodooreAsnad
    {

        /// <summary>
        /// Returns the caller's six level PKs, with the highest zero level replaced by the PK of
        /// the row tagged source 'khadamat' and sourcePK = khedmatPK for this fpCode. Deeper levels
        /// that were also 0 stay 0. If no level is 0, the inputs come back unchanged and no lookup
        /// runs.
        /// </summary>
        private System.Collections.ArrayList CreateKhadamatCodes(long khedmatPK, long khedmatCode, string khedmatName, long fpCode, long kolPK, long moeenPK, long tafsili1PK, long tafsili2PK, long tafsili3PK, long tafsili4PK)
        {
            // This runs before the lookup below. That lookup expects a row with source 'khadamat'
            // and this sourcePK to exist at the empty level by the time it runs. Moving the call
            // after the lookup would leave Rows[0] with nothing to read.
            Class1.CreateMaliCodes2(kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK, Convert.ToInt64(khedmatCode), khedmatName, "khadamat", khedmatPK, fpCode);
            ArrayList result = new ArrayList();
            // It stays empty when all six PKs are non-zero, and then none of the lookup branches
            // match.
            string tafsiliToInsert = string.Empty;
            System.Data.DataTable dt = new System.Data.DataTable();
            // The checks run from the deepest level up, and each match overwrites the previous
            // one, so the last zero level found (the one nearest kol) wins. Example: kol=5,
            // moeen=7, tafsili1=0, tafsili2=0 sets "tafsili2" and then "tafsili1", so only
            // tafsili1 is filled in.
            if (tafsili4PK == 0)
            {
                tafsiliToInsert = "tafsili4";
            }
            if (tafsili3PK == 0)
            {
                tafsiliToInsert = "tafsili3";
            }
            if (tafsili2PK == 0)
            {
                tafsiliToInsert = "tafsili2";
            }
            if (tafsili1PK == 0)
            {
                tafsiliToInsert = "tafsili1";
            }
            if (moeenPK == 0)
            {
                tafsiliToInsert = "moeen";
            }
            if (kolPK == 0)
            {
                tafsiliToInsert = "kol";
            }
            // At most one of these six branches runs. If the query returns no row, Rows[0] throws
            // instead of returning 0. A DBNull pk makes Convert.ToInt64 throw.
            if (tafsiliToInsert == "tafsili4")
            {
                dt = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where sourcePK = " + khedmatPK.ToString() + " and source = 'khadamat' and fpCode = " + fpCode.ToString());
                tafsili4PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (tafsiliToInsert == "tafsili3")
            {
                dt = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where sourcePK = " + khedmatPK.ToString() +  " and source = 'khadamat' and fpCode = " + fpCode.ToString());
                tafsili3PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (tafsiliToInsert == "tafsili2")
            {
                dt = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where sourcePK = " + khedmatPK.ToString() + " and source = 'khadamat' and fpCode = " + fpCode.ToString());
                tafsili2PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (tafsiliToInsert == "tafsili1")
            {
                dt = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where sourcePK = " + khedmatPK.ToString() + " and source = 'khadamat' and fpCode = " + fpCode.ToString());
                tafsili1PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (tafsiliToInsert == "moeen")
            {
                dt = DBManagement.MainAction.PublicSelect("select pk from moeen where sourcePK = " + khedmatPK.ToString() + " and source = 'khadamat' and fpCode = " + fpCode.ToString());
                moeenPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (tafsiliToInsert == "kol")
            {
                dt = DBManagement.MainAction.PublicSelect("select pk from kol where sourcePK = " + khedmatPK.ToString() + " and source = 'khadamat' and fpCode = " + fpCode.ToString());
                kolPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            // Values are boxed as long in the fixed order kol, moeen, tafsili1, tafsili2,
            // tafsili3, tafsili4, and callers index into the list by that position.
            result.Add(kolPK);
            result.Add(moeenPK);
            result.Add(tafsili1PK);
            result.Add(tafsili2PK);
            result.Add(tafsili3PK);
            result.Add(tafsili4PK);
            return result;
        }

        /// <summary>
        /// Reads the default chain for the given source, registers the depo under it, then
        /// registers the product under the chain extended by the depo. Example: defaults kol=3,
        /// moeen=8 and the rest 0. The depo takes tafsili1, say pk 41, and the product takes
        /// tafsili2, say pk 90, giving [3, 8, 41, 90, 0, 0].
        /// </summary>
        private static System.Collections.ArrayList CreateMojoodiCodes(string depoCode, string depoName, string productCode, string productName, string source, long depoPK, long productPK, long fpCode)
        {
            long kolMojoodiyeh, moeenMojoodiyeh, tafsili1Mojoodiyeh, tafsili2Mojoodiyeh, tafsili3Mojoodiyeh, tafsili4Mojoodiyeh;
            string tafsiliToInsert = string.Empty;
            System.Data.DataTable dt = new System.Data.DataTable();
            // source is compared case-sensitively against seven fixed tags, each naming its own
            // defaults table. Any other value leaves dt as the empty table created above, which
            // then leads to the all-zero return.
            if (source == "kharid")
            {
                dt = DBManagement.MainAction.PublicSelect("select * from kharidDefCodes where fpCode = " + fpCode.ToString());
            }

            if (source == "bkharid")
            {
                dt = DBManagement.MainAction.PublicSelect("select * from BKharidDefCodes where fpCode = " + fpCode.ToString());
            }

            if (source == "bforoosh")
            {
                dt = DBManagement.MainAction.PublicSelect("select * from BForooshDefCodes where fpCode = " + fpCode.ToString());
            }

            if (source == "foroosh")
            {
                dt = DBManagement.MainAction.PublicSelect("select * from ForooshDefCodes where fpCode = " + fpCode.ToString());
            }

            if (source == "eftetahiyeh")
            {
                dt = DBManagement.MainAction.PublicSelect("select * from EftetahiyehMojoodiyeKalaDefCodes where fpCode = " + fpCode.ToString());
            }

            if (source == "anbartoanbar")
            {
                dt = DBManagement.MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
            }

            if (source == "resid")
            {
                dt = DBManagement.MainAction.PublicSelect("select * from MojoodiyeKalaDefCodes where fpCode = " + fpCode.ToString());
            }


            // The early return covers both an unknown source and a defaults table with no row for
            // this fpCode. These zeros are boxed Int32, while the normal path boxes Int64, so an
            // unboxing cast to long on them fails.
            if (dt.Rows.Count < 1)
            {
                ArrayList empty = new ArrayList();
                empty.Add(0);
                empty.Add(0);
                empty.Add(0);
                empty.Add(0);
                empty.Add(0);
                empty.Add(0);
                return empty;
            }
            else
            {
                // Only the first defaults row is used. A DBNull in any of the six columns makes
                // Convert.ToInt64 throw.
                kolMojoodiyeh = Convert.ToInt64(dt.Rows[0]["kol"]);
                moeenMojoodiyeh = Convert.ToInt64(dt.Rows[0]["moeen"]);
                tafsili1Mojoodiyeh = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                tafsili2Mojoodiyeh = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                tafsili3Mojoodiyeh = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                tafsili4Mojoodiyeh = Convert.ToInt64(dt.Rows[0]["tafsili4"]);

                // This is the same deepest-to-kol overwrite as in CreateKhadamatCodes, so the zero
                // level nearest kol is chosen for the depo.
                if (tafsili4Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili4";
                }
                if (tafsili3Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili3";
                }
                if (tafsili2Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili2";
                }
                if (tafsili1Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili1";
                }
                if (moeenMojoodiyeh == 0)
                {
                    tafsiliToInsert = "moeen";
                }
                if (kolMojoodiyeh == 0)
                {
                    tafsiliToInsert = "kol";
                }


                // This registers the depo under the unchanged defaults, which are re-read from dt
                // and so equal the six locals. depoCode must parse as a number. Convert.ToInt64
                // throws FormatException otherwise.
                Class1.CreateMaliCodes2(Convert.ToInt64(dt.Rows[0]["kol"]), Convert.ToInt64(dt.Rows[0]["moeen"]), Convert.ToInt64(dt.Rows[0]["tafsili1"]), Convert.ToInt64(dt.Rows[0]["tafsili2"]), Convert.ToInt64(dt.Rows[0]["tafsili3"]), Convert.ToInt64(dt.Rows[0]["tafsili4"]), Convert.ToInt64(depoCode), depoName, "depo", depoPK, fpCode);
                System.Data.DataTable dt2 = new System.Data.DataTable();
                if (tafsiliToInsert == "tafsili4")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where sourcePK = " + depoPK.ToString() + " and source = 'depo' and  fpCode = " + fpCode.ToString());
                    tafsili4Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "tafsili3")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where sourcePK = " + depoPK.ToString() + " and source = 'depo' and  fpCode = " + fpCode.ToString());
                    tafsili3Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "tafsili2")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where sourcePK = " + depoPK.ToString() + " and source = 'depo' and  fpCode = " + fpCode.ToString());
                    tafsili2Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "tafsili1")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where sourcePK = " + depoPK.ToString() + " and source = 'depo' and  fpCode = " + fpCode.ToString());
                    tafsili1Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                // Unlike the other levels, the moeen lookup also filters on kolPk, so the depo's
                // moeen row is matched under the default kol and not under any kol.
                if (tafsiliToInsert == "moeen")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from moeen where kolPk = " + kolMojoodiyeh.ToString() + " and sourcePK = " + depoPK.ToString() + " and source = 'depo' and  fpCode = " + fpCode.ToString());
                    moeenMojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "kol")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from kol where sourcePK = " + depoPK.ToString() + " and source = 'depo' and  fpCode = " + fpCode.ToString());
                    kolMojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }


                // The product is registered under the chain that now includes the depo's PK. The
                // product therefore sits one level below the depo, or at the same level when no
                // level was empty.
                Class1.CreateMaliCodes2(kolMojoodiyeh, moeenMojoodiyeh, tafsili1Mojoodiyeh, tafsili2Mojoodiyeh, tafsili3Mojoodiyeh, tafsili4Mojoodiyeh, Convert.ToInt64(productCode), productName, "products", productPK, fpCode);

                // The reset is required, because otherwise a chain with no zeros left would keep
                // the depo's level name and repeat that lookup for the product. Example: after the
                // depo fills tafsili1, the scan finds tafsili2 as the highest zero.
                tafsiliToInsert = string.Empty;
                if (tafsili4Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili4";
                }
                if (tafsili3Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili3";
                }
                if (tafsili2Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili2";
                }
                if (tafsili1Mojoodiyeh == 0)
                {
                    tafsiliToInsert = "tafsili1";
                }
                if (moeenMojoodiyeh == 0)
                {
                    tafsiliToInsert = "moeen";
                }
                if (kolMojoodiyeh == 0)
                {
                    tafsiliToInsert = "kol";
                }

                // These product lookups filter on source 'products' and productPK only. The moeen
                // branch here has no kolPk filter.
                if (tafsiliToInsert == "tafsili4")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where sourcePK = " + productPK.ToString() + " and source = 'products' and fpCode = " + fpCode.ToString());
                    tafsili4Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "tafsili3")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where sourcePK = " + productPK.ToString() + " and source = 'products' and fpCode = " + fpCode.ToString());
                    tafsili3Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "tafsili2")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where sourcePK = " + productPK.ToString() + " and source = 'products' and fpCode = " + fpCode.ToString());
                    tafsili2Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "tafsili1")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where sourcePK = " + productPK.ToString() + " and source = 'products' and fpCode = " + fpCode.ToString());
                    tafsili1Mojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "moeen")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from moeen where sourcePK = " + productPK.ToString() + " and source = 'products' and fpCode = " + fpCode.ToString());
                    moeenMojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                if (tafsiliToInsert == "kol")
                {
                    dt2 = DBManagement.MainAction.PublicSelect("select pk from kol where sourcePK = " + productPK.ToString() + " and source = 'products' and fpCode = " + fpCode.ToString());
                    kolMojoodiyeh = Convert.ToInt64(dt2.Rows[0]["pk"]);
                }

                // When the defaults had no zero level, both lookups are skipped and the defaults
                // come back as they were read.
                ArrayList result = new ArrayList();
                result.Add(kolMojoodiyeh);
                result.Add(moeenMojoodiyeh);
                result.Add(tafsili1Mojoodiyeh);
                result.Add(tafsili2Mojoodiyeh);
                result.Add(tafsili3Mojoodiyeh);
                result.Add(tafsili4Mojoodiyeh);
                return result;
            }
        }

        /// <summary>
        /// Reads the chain from hesabhayeDaryaftaniDefCodes, registers the contact under it with
        /// source 'contacts', then fills the highest zero level with the contact's row PK.
        /// </summary>
        private static System.Collections.ArrayList CreateAshkhasHesabhayeDaryaftaniCodes(string contactCode, string contactName, long contactPK, long fpCode)
        {
            string tafsiliToInsert = string.Empty;
            long kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4;
            System.Data.DataTable dt = new System.Data.DataTable();
            // No row count check is made here. A missing defaults row for fpCode makes Rows[0]
            // throw rather than return zeros as CreateMojoodiCodes does.
            dt = DBManagement.MainAction.PublicSelect("select * from hesabhayeDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
            kol = Convert.ToInt64(dt.Rows[0]["kol"]);
            moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
            tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
            tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
            tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
            tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);

            // The same overwrite order applies: the last zero found, nearest kol, decides the
            // level for the contact.
            if (tafsili4 == 0)
            {
                tafsiliToInsert = "tafsili4";
            }
            if (tafsili3 == 0)
            {
                tafsiliToInsert = "tafsili3";
            }
            if (tafsili2 == 0)
            {
                tafsiliToInsert = "tafsili2";
            }
            if (tafsili1 == 0)
            {
                tafsiliToInsert = "tafsili1";
            }
            if (moeen == 0)
            {
                tafsiliToInsert = "moeen";
            }
            if (kol == 0)
            {
                tafsiliToInsert = "kol";
            }

            // contactPK is passed here but is not used by the lookup below, which matches on code
            // and name instead.
            Class1.CreateMaliCodes2(Convert.ToInt64(dt.Rows[0]["kol"]), Convert.ToInt64(dt.Rows[0]["moeen"]), Convert.ToInt64(dt.Rows[0]["tafsili1"]), Convert.ToInt64(dt.Rows[0]["tafsili2"]), Convert.ToInt64(dt.Rows[0]["tafsili3"]), Convert.ToInt64(dt.Rows[0]["tafsili4"]), Convert.ToInt64(contactCode), contactName, "contacts", contactPK, fpCode);
            System.Data.DataTable dt2 = new System.Data.DataTable();
            // Doubling single quotes lets the name sit inside the quoted SQL literal below. A null
            // name becomes an empty string, so it matches rows whose name is empty.
            string escapedName = (contactName ?? string.Empty).Replace("'", "''");
            // The lookup matches by code, name and fpCode only, with no source filter. Any row at
            // that level with the same code and name is taken, and the first one returned wins.
            // contactCode is placed unquoted, so it must be numeric text.
            if (tafsiliToInsert == "tafsili4")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili4 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "tafsili3")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili3 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "tafsili2")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili2 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "tafsili1")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili1 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "moeen")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                moeen = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "kol")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                kol = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            // The order is kol first and tafsili4 last. Levels deeper than the filled one keep
            // their default values.
            ArrayList result = new ArrayList();
            result.Add(kol);
            result.Add(moeen);
            result.Add(tafsili1);
            result.Add(tafsili2);
            result.Add(tafsili3);
            result.Add(tafsili4);
            return result;
        }

        /// <summary>
        /// This method matches the one above step for step. It differs only in reading its default
        /// chain from hesabhayePardakhtaniDefCodes.
        /// </summary>
        private static System.Collections.ArrayList CreateAshkhasHesabhayePardakhtaniCodes(string contactCode, string contactName, long contactPK, long fpCode)
        {
            string tafsiliToInsert = string.Empty;
            long kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4;
            System.Data.DataTable dt = new System.Data.DataTable();
            // As above, no row check is made, and an fpCode with no defaults row throws at
            // Rows[0].
            dt = DBManagement.MainAction.PublicSelect("select * from hesabhayePardakhtaniDefCodes where fpCode = " + fpCode.ToString());
            kol = Convert.ToInt64(dt.Rows[0]["kol"]);
            moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
            tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
            tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
            tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
            tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);

            if (tafsili4 == 0)
            {
                tafsiliToInsert = "tafsili4";
            }
            if (tafsili3 == 0)
            {
                tafsiliToInsert = "tafsili3";
            }
            if (tafsili2 == 0)
            {
                tafsiliToInsert = "tafsili2";
            }
            if (tafsili1 == 0)
            {
                tafsiliToInsert = "tafsili1";
            }
            if (moeen == 0)
            {
                tafsiliToInsert = "moeen";
            }
            if (kol == 0)
            {
                tafsiliToInsert = "kol";
            }

            // The contact is registered with the same 'contacts' tag as in the other contact
            // method. The tag alone does not tell the two chains apart.
            Class1.CreateMaliCodes2(Convert.ToInt64(dt.Rows[0]["kol"]), Convert.ToInt64(dt.Rows[0]["moeen"]), Convert.ToInt64(dt.Rows[0]["tafsili1"]), Convert.ToInt64(dt.Rows[0]["tafsili2"]), Convert.ToInt64(dt.Rows[0]["tafsili3"]), Convert.ToInt64(dt.Rows[0]["tafsili4"]), Convert.ToInt64(contactCode), contactName, "contacts", contactPK, fpCode);
            System.Data.DataTable dt2 = new System.Data.DataTable();
            // The name is escaped the same way and is used by whichever single lookup branch
            // matches.
            string escapedName = (contactName ?? string.Empty).Replace("'", "''");
            if (tafsiliToInsert == "tafsili4")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili4 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "tafsili3")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili3 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "tafsili2")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili2 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "tafsili1")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                tafsili1 = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            if (tafsiliToInsert == "moeen")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                moeen = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            // If kol itself was 0 in the defaults, this kol lookup is the only one that runs. All
            // lower levels then stay at their defaults.
            if (tafsiliToInsert == "kol")
            {
                dt2 = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + contactCode + " and name = '" + escapedName + "' and  fpCode = " + fpCode.ToString());
                kol = Convert.ToInt64(dt2.Rows[0]["pk"]);
            }

            // The six values come back in the same positional order as every other method here.
            ArrayList result = new ArrayList();
            result.Add(kol);
            result.Add(moeen);
            result.Add(tafsili1);
            result.Add(tafsili2);
            result.Add(tafsili3);
            result.Add(tafsili4);
            return result;
        }
    }
}
