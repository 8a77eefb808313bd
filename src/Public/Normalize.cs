/*
 * Makes sure the productsUnits table holds a fixed set of unit names, each with an assigned
 * numeric code, for one fpCode. NormalizeProductsUnits walks the list in order and passes each
 * code and name pair to NormalizeProductsUnits1, which looks the name up and then fills in a
 * missing code, leaves the row alone or inserts a new row. Rows are matched by name, not by code,
 * so a run after a complete one finds every name already coded and changes nothing.
 */
#region
using System;
using System.Data;
using System.Linq;
using Public.DBManagement;

#endregion

namespace Public
{
    public class Normalize
    {
        /// <summary>
        /// Only the first row returned for the name is examined: a code of "0" is replaced by the
        /// given code, and any other code is kept, even one that differs from the code passed. When
        /// no row has the name, a ProductsUnits record with code, fpCode and name is inserted.
        /// </summary>
        private void NormalizeProductsUnits1(long code, string name, long fpCode)
        {
            MainAction MC = new MainAction();
            DataTable dt = new DataTable();
            // Doubling single quotes keeps a name that contains an apostrophe inside the SQL
            // string literal; fpCode is a long, so it is appended as plain digits.
            dt = MC.PublicSelectThread("select * from productsUnits where name = '" + name.Replace("'", "''") + "' and fpCode =" + fpCode.ToString(), PublicVars.publicConString);
            if (dt.Rows.Count > 0)
            {
                // The test uses the column's string form, so only a stored 0 counts as unassigned;
                // a null code turns into an empty string and is left unchanged.
                if (dt.Rows[0]["code"].ToString() == "0")
                {
                    // Updating by pk touches only the row that was examined, even when other rows
                    // share the name.
                    MC.PublicIUDThread("update ProductsUnits set code = " + code.ToString() + " where pk = " + dt.Rows[0]["pk"].ToString(),PublicVars.publicConString);
                }
            }
            else
            {
                MainDB.ProductsUnits PU = new MainDB.ProductsUnits();
                PU.code = code;
                PU.fpCode = fpCode;
                PU.name = name;
                PU.Insert(PublicVars.publicConString);
            }
        }    
        /// <summary>
        /// Every pair below is checked only against rows carrying the given fpCode. Each call runs
        /// its own select and, at most, one update or insert, so the work grows by one query per
        /// pair plus the writes.
        /// </summary>
        public void NormalizeProductsUnits(long fpCode)
        {
            NormalizeProductsUnits1(1611,"لنگه",fpCode);
            NormalizeProductsUnits1(1612,"عدل",fpCode);
            NormalizeProductsUnits1(1613,"جعبه",fpCode);
            NormalizeProductsUnits1(1618,"توپ",fpCode);
            NormalizeProductsUnits1(1619,"ست",fpCode);
            NormalizeProductsUnits1(1620,"دست",fpCode);
            NormalizeProductsUnits1(1624,"کارتن",fpCode);
            NormalizeProductsUnits1(1627,"عدد",fpCode);
            NormalizeProductsUnits1(1628,"بسته",fpCode);
            NormalizeProductsUnits1(1629,"پاکت",fpCode);
            NormalizeProductsUnits1(1631,"دستگاه",fpCode);
            NormalizeProductsUnits1(1640,"تخته",fpCode);
            NormalizeProductsUnits1(1641,"رول",fpCode);
            NormalizeProductsUnits1(1642,"طاقه",fpCode);
            NormalizeProductsUnits1(1643,"جفت",fpCode);
            NormalizeProductsUnits1(1645,"مترمربع",fpCode);
            NormalizeProductsUnits1(1649,"پالت",fpCode);
            NormalizeProductsUnits1(1661,"دوجین",fpCode);
            // Names match as exact strings, so this entry and the later "حلقه(رول)" entry, which
            // differ only in the bracketed part, become separate rows.
            NormalizeProductsUnits1(1668,"حلقه(رینگ)",fpCode);
            NormalizeProductsUnits1(1673,"قراص",fpCode);
            NormalizeProductsUnits1(1694,"قراصه",fpCode);
            NormalizeProductsUnits1(1637,"لیتر",fpCode);
            NormalizeProductsUnits1(1650,"ساشه",fpCode);
            NormalizeProductsUnits1(1683,"کپسول",fpCode);
            NormalizeProductsUnits1(1656,"بندیل",fpCode);
            NormalizeProductsUnits1(1630,"حلقه(رول)",fpCode);
            // Codes differ in length and are not sorted; they are stored exactly as written, and
            // nothing here checks them for uniqueness.
            NormalizeProductsUnits1(163,"قالب",fpCode);
            NormalizeProductsUnits1(1660,"شانه",fpCode);
            NormalizeProductsUnits1(1647,"مترمکعب",fpCode);
            NormalizeProductsUnits1(1689,"ثوب",fpCode);
            NormalizeProductsUnits1(1690,"نیم دو جین",fpCode);
            NormalizeProductsUnits1(1635,"قرقره",fpCode);
            NormalizeProductsUnits1(164,"کیلوگرم",fpCode);
            NormalizeProductsUnits1(1638,"بطری",fpCode);
            NormalizeProductsUnits1(161,"برگ",fpCode);
            NormalizeProductsUnits1(1625,"سطل",fpCode);
            NormalizeProductsUnits1(1654,"ورق",fpCode);
            NormalizeProductsUnits1(1646,"شاخه",fpCode);
            NormalizeProductsUnits1(1644,"قوطی",fpCode);
            NormalizeProductsUnits1(1617,"جلد",fpCode);
            NormalizeProductsUnits1(162,"تیوب",fpCode);
            NormalizeProductsUnits1(165,"متر",fpCode);
            NormalizeProductsUnits1(1610,"کلاف",fpCode);
            NormalizeProductsUnits1(1615,"کیسه",fpCode);
            NormalizeProductsUnits1(1680,"طغرا",fpCode);
            NormalizeProductsUnits1(1639,"بشکه",fpCode);
            NormalizeProductsUnits1(1614,"گالن",fpCode);
            NormalizeProductsUnits1(1687,"فاقد بسته بندی",fpCode);
            NormalizeProductsUnits1(1693,"کارتن(master case)",fpCode);
            NormalizeProductsUnits1(166,"صفحه",fpCode);
            NormalizeProductsUnits1(1666,"مخزن",fpCode);
            NormalizeProductsUnits1(1626,"تانکر",fpCode);
            NormalizeProductsUnits1(1648,"دبه",fpCode);
            NormalizeProductsUnits1(1684,"سبد",fpCode);
            NormalizeProductsUnits1(169,"تن",fpCode);
            NormalizeProductsUnits1(1651,"بانکه",fpCode);
            NormalizeProductsUnits1(1633,"سیلندر",fpCode);
            NormalizeProductsUnits1(1679,"فوت مربع",fpCode);
            NormalizeProductsUnits1(168,"حلب",fpCode);
            NormalizeProductsUnits1(1665,"شیت",fpCode);
            NormalizeProductsUnits1(1659,"چلیک",fpCode);
            NormalizeProductsUnits1(1636,"جام",fpCode);
            NormalizeProductsUnits1(1622,"گرم",fpCode);
            NormalizeProductsUnits1(1616,"نخ",fpCode);
            NormalizeProductsUnits1(1652,"شعله",fpCode);
            NormalizeProductsUnits1(1678,"قیراط",fpCode);
            NormalizeProductsUnits1(16100,"میلی لیتر",fpCode);
            NormalizeProductsUnits1(16101,"میلیمتر",fpCode);
            NormalizeProductsUnits1(16102,"میلی گرم",fpCode);
            NormalizeProductsUnits1(16103,"ساعت",fpCode);
            NormalizeProductsUnits1(16104,"روز",fpCode);
            NormalizeProductsUnits1(16105,"تن کیلوگرم",fpCode);
            NormalizeProductsUnits1(1669,"کیلووات ساعت",fpCode);
            NormalizeProductsUnits1(1676,"نفر",fpCode);
            NormalizeProductsUnits1(16110,"ثانیه",fpCode);
            NormalizeProductsUnits1(16111,"دقیقه",fpCode);
            NormalizeProductsUnits1(16112,"ماه",fpCode);
            NormalizeProductsUnits1(16113,"سال",fpCode);
            // A pair appended to this list reaches existing data on the next call, since missing
            // names are inserted and zero codes filled in.
            NormalizeProductsUnits1(16114,"قطعه",fpCode);
        }

    }
}
