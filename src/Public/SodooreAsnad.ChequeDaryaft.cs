/*
 * Posts a received cheque as a pair of SHBody rows under an SHHEADER header. It loads the cheque
 * by pk and the settingKhazaneh row for fpCode, and stops without writing anything if either is
 * missing. When sanadHesabdariType is "1", each call creates a new header through CreateTitr. When
 * it is "2", the call reuses a type 2 header for the cheque's sarresiddate and fpCode if one
 * exists, and creates one otherwise. Each row is built by calling SHBody.Reset, setting its
 * fields, then calling Insert, so the two rows are written one after the other through the same
 * SHBody.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Ionic.Zip;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Viewer;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;
using Public.DBManagement.MainDB;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// chequePK selects the cheque row and fpCode selects the settings, the default codes and
        /// the header to reuse. Nothing is returned. Whether anything was written can only be seen
        /// in the database.
        /// </summary>
        public static void ChequeDaryaft(long chequePK,long fpCode)
        {
            Class1 cls = new Class1();
            DataTable dt = new DataTable();
            // The pk is concatenated into the query text. If no row comes back, the method returns
            // before any header or row is created.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from cheque where pk = "+chequePK.ToString());
            if (dt.Rows.Count<1)
            {
                return;
			}
			DataTable faslparam = new DataTable();
			// Without a settingKhazaneh row for fpCode there is no mode to choose from, so the
			// method returns with nothing written.
			faslparam = Public.DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode = "+fpCode.ToString());
			if (faslparam.Rows.Count<1)
			{
                return;
            }
            
            // In mode "1", and in mode "2" when no header is found, this is set from CreateTitr.
            // When an existing header is reused, it stays 0 and is not read.
            long sanadpk = 0;
			// The column is compared as text, so a stored numeric 1 matches. Any value other than
			// "1" or "2" passes both checks and writes nothing.
			if (faslparam.Rows[0]["sanadHesabdariType"].ToString() == "1")
			{
                // The header is dated with the cheque's sarresiddate and time. The rows below
                // carry the cheque's own date in baseSanadDate.
                sanadpk = CreateTitr(dt.Rows[0]["sarresiddate"].ToString() , "دریافت چک", "2", "2", dt.Rows[0]["time"].ToString(), fpCode);
				DataTable dtcontacts = new DataTable();
				// The contact is looked up by the cheque's dahandeh. No row count is checked, so a
				// missing contact makes Rows[0] throw before any row is inserted, although the
				// header has already been created.
				dtcontacts = Public.DBManagement.MainAction.PublicSelect("select HAname,HAFamily,HOName,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = "+dt.Rows[0]["dahandeh"].ToString());
				// Reset comes first so that this row does not start from whatever field values
				// SHBody held from an earlier call.
				SHBody.Reset();
				SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
				SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
				SHBody.SHBody_bedehkar = 0;
				SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["price"]);
				// The description is assembled from the cheque number, its sarresidDate and the
				// contact's HAFamily, HAName and HOName, in that order, with single spaces between
				// the names.
				SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dt.Rows[0]["number"].ToString() + " و سررسید " +dt.Rows[0]["sarresidDate"].ToString() + " از " + dtcontacts.Rows[0]["HAFamily"].ToString() + " " + dtcontacts.Rows[0]["HAName"].ToString() + " " + dtcontacts.Rows[0]["HOName"].ToString();
				SHBody.SHBody_FPCode = fpCode;
				SHBody.SHBody_headerPK = sanadpk;
				// The contact's kol, moeen and tafsili1 to tafsili4 become this row's codes. A
				// DBNull in any of them makes Convert.ToInt64 throw.
				SHBody.SHBody_kol =Convert.ToInt64(dtcontacts.Rows[0]["kol"]);
				SHBody.SHBody_moeen = Convert.ToInt64(dtcontacts.Rows[0]["moeen"]);
				SHBody.SHBody_status = 2;
				SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili1"]);
				SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili2"]);
				SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili3"]);
                SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili4"]);
				SHBody.SHBody_type = 2;
				// sourcePK and atf both carry the cheque pk, and sourceState is 1, which links
				// each inserted row back to its cheque.
				SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
				SHBody.SHBody_sourceState = 1;
				SHBody.SHBody_chequeNumber = dt.Rows[0]["Number"].ToString();
				// This row is marked bedBes 2 and carries its amount in bestankar. The second row
				// is marked bedBes 1 and carries its amount in bedehkar.
				SHBody.SHBody_bedBes = 2;
				SHBody.Insert(PublicVars.publicConString);
				DataTable dtDaryaft = new DataTable();
				// This table is read only after the first row is already inserted. If no
				// asnadDaryaftaniDefCodes row exists for fpCode, Rows[0] throws and the header is
				// left with that single row.
				dtDaryaft = Public.DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());

				SHBody.Reset();
				SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
				SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
				// The same price moves to bedehkar. For example, a 5,000,000 cheque yields one row
				// with bestankar 5,000,000 and another with bedehkar 5,000,000, so the pair sums
				// equally on both sides.
				SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["price"]);
				SHBody.SHBody_bestankar = 0;
				SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dt.Rows[0]["number"].ToString() + " و سررسید " +dt.Rows[0]["sarresidDate"].ToString() + " از " + dtcontacts.Rows[0]["HAFamily"].ToString() + " " + dtcontacts.Rows[0]["HAName"].ToString() + " " + dtcontacts.Rows[0]["HOName"].ToString();
				SHBody.SHBody_FPCode = fpCode;
				SHBody.SHBody_headerPK = sanadpk;
				// The codes for this row come from the fpCode defaults, not from the contact.
				SHBody.SHBody_kol = Convert.ToInt64(dtDaryaft.Rows[0]["kol"]);
				SHBody.SHBody_moeen = Convert.ToInt64(dtDaryaft.Rows[0]["moeen"]);
				SHBody.SHBody_status = 2;
				SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili1"]);
				SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili2"]);
				SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili3"]);
				SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili4"]);
				SHBody.SHBody_type = 2;
				SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
				SHBody.SHBody_sourceState = 1;
				SHBody.SHBody_bedBes = 1;
				SHBody.SHBody_chequeNumber = dt.Rows[0]["Number"].ToString();
				SHBody.Insert(PublicVars.publicConString);
					}

					// This is a separate if, not an else. Because the column holds a single value,
					// at most one of the two blocks runs.
					if (faslparam.Rows[0]["sanadHesabdariType"].ToString() == "2")
					{
						DataTable dtsanad = new DataTable();
						// Single quotes in the stored date are doubled so that they do not end the
						// SQL literal. If several headers match, only the first returned row is
						// used further down.
						dtsanad = Public.DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["sarresiddate"].ToString().Replace("'", "''") + "' and type = 2 and fpCode = " + fpCode.ToString());
						if (dtsanad.Rows.Count < 1)
						{
							// No type 2 header exists yet for this due date and fpCode, so one is
							// created. Later cheques with the same sarresiddate and fpCode then
							// find it and attach to it.
							sanadpk = CreateTitr( dt.Rows[0]["sarresiddate"].ToString(), "دریافت چک", "2", "2", dt.Rows[0]["time"].ToString(), fpCode);
							DataTable dtcontacts = new DataTable();
							dtcontacts = Public.DBManagement.MainAction.PublicSelect("select HAname,HAFamily,HOName,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + dt.Rows[0]["dahandeh"].ToString());
							SHBody.Reset();
							SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
							SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
							SHBody.SHBody_bedehkar = 0;
							SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["price"]);
							SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dt.Rows[0]["number"].ToString() + " و سررسید " + dt.Rows[0]["sarresidDate"].ToString() + " از " + dtcontacts.Rows[0]["HAFamily"].ToString() + " " + dtcontacts.Rows[0]["HAName"].ToString() + " " + dtcontacts.Rows[0]["HOName"].ToString();
							SHBody.SHBody_FPCode = fpCode;
							SHBody.SHBody_headerPK = sanadpk;
							SHBody.SHBody_kol = Convert.ToInt64(dtcontacts.Rows[0]["kol"]);
							SHBody.SHBody_moeen = Convert.ToInt64(dtcontacts.Rows[0]["moeen"]);
							SHBody.SHBody_status = 2;
							SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili1"]);
							SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili2"]);
							SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili3"]);
							SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili4"]);
							SHBody.SHBody_type = 2;
							SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
							SHBody.SHBody_sourceState = 1;
							SHBody.SHBody_bedBes = 2;
							SHBody.SHBody_chequeNumber = dt.Rows[0]["Number"].ToString();
							SHBody.Insert(PublicVars.publicConString);
							DataTable dtDaryaft = new DataTable();
							dtDaryaft = Public.DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());

							SHBody.Reset();
							SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
							SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
							SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["price"]);
							SHBody.SHBody_bestankar = 0;
							SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dt.Rows[0]["number"].ToString() + " و سررسید " + dt.Rows[0]["sarresidDate"].ToString() + " از " + dtcontacts.Rows[0]["HAFamily"].ToString() + " " + dtcontacts.Rows[0]["HAName"].ToString() + " " + dtcontacts.Rows[0]["HOName"].ToString();
							SHBody.SHBody_FPCode = fpCode;
							SHBody.SHBody_headerPK = sanadpk;
							SHBody.SHBody_kol = Convert.ToInt64(dtDaryaft.Rows[0]["kol"]);
							SHBody.SHBody_moeen = Convert.ToInt64(dtDaryaft.Rows[0]["moeen"]);
							SHBody.SHBody_status = 2;
							SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili1"]);
							SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili2"]);
							SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili3"]);
							SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili4"]);
							SHBody.SHBody_type = 2;
							SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
							SHBody.SHBody_sourceState = 1;
							SHBody.SHBody_bedBes = 1;
							SHBody.SHBody_chequeNumber = dt.Rows[0]["Number"].ToString();
							SHBody.Insert(PublicVars.publicConString);
						}
						else
						{
							// Here both lookups run before the first Insert. A missing contact or
							// a missing defaults row therefore throws before anything is written,
							// and no new header is involved.
							DataTable dtcontacts = new DataTable();
							dtcontacts = Public.DBManagement.MainAction.PublicSelect("select HAname,HAFamily,HOName,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + dt.Rows[0]["dahandeh"].ToString());
                            DataTable dtDaryaft = new DataTable();
                            dtDaryaft = Public.DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
                            SHBody.Reset();
                            SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
							SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
							SHBody.SHBody_bedehkar = 0;
							SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["price"]);
							SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dt.Rows[0]["number"].ToString() + " و سررسید " + dt.Rows[0]["sarresidDate"].ToString() + " از " + dtcontacts.Rows[0]["HAFamily"].ToString() + " " + dtcontacts.Rows[0]["HAName"].ToString() + " " + dtcontacts.Rows[0]["HOName"].ToString();
							SHBody.SHBody_FPCode = fpCode;
							// The existing header's pk is used directly, so sanadpk stays 0 on
							// this path.
							SHBody.SHBody_headerPK = Convert.ToInt64(dtsanad.Rows[0]["pk"]);
							SHBody.SHBody_kol = Convert.ToInt64(dtcontacts.Rows[0]["kol"]);
							SHBody.SHBody_moeen = Convert.ToInt64(dtcontacts.Rows[0]["moeen"]);
							SHBody.SHBody_status = 2;
							SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili1"]);
							SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili2"]);
							SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili3"]);
							SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili4"]);
							SHBody.SHBody_type = 2;
							SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
							SHBody.SHBody_sourceState = 1;
							SHBody.SHBody_bedBes = 2;
							SHBody.SHBody_chequeNumber = dt.Rows[0]["Number"].ToString();
							SHBody.Insert(PublicVars.publicConString);

							SHBody.Reset();
							SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
							SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
							// This mirrors the second row of the other branches: the price goes
							// into bedehkar, with codes from the fpCode defaults and bedBes 1.
							SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["price"]);
							SHBody.SHBody_bestankar = 0;
							SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dt.Rows[0]["number"].ToString() + " و سررسید " + dt.Rows[0]["sarresidDate"].ToString() + " از " + dtcontacts.Rows[0]["HAFamily"].ToString() + " " + dtcontacts.Rows[0]["HAName"].ToString() + " " + dtcontacts.Rows[0]["HOName"].ToString();
							SHBody.SHBody_FPCode = fpCode;
							SHBody.SHBody_headerPK = Convert.ToInt64(dtsanad.Rows[0]["pk"]);
							SHBody.SHBody_kol = Convert.ToInt64(dtDaryaft.Rows[0]["kol"]);
							SHBody.SHBody_moeen = Convert.ToInt64(dtDaryaft.Rows[0]["moeen"]);
							SHBody.SHBody_status = 2;
							SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili1"]);
							SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili2"]);
							SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili3"]);
							SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaryaft.Rows[0]["tafsili4"]);
							SHBody.SHBody_type = 2;
							SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
							SHBody.SHBody_sourceState = 1;
							SHBody.SHBody_bedBes = 1;
							SHBody.SHBody_chequeNumber = dt.Rows[0]["Number"].ToString();
							// Both rows of this cheque now sit under the reused header, next to
							// rows from earlier cheques that share the same due date.
							SHBody.Insert(PublicVars.publicConString);

						}

						}
            }
        }
	}
