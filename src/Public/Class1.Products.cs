using System;
using System.Collections.Generic;
using System.Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Public
{
    /// <summary>
    /// Products and contacts made outside their own screens (data import, quick invoice, price
    /// inquiry), prices in a currency, barcodes, stock and the average-cost (orf) profit of stock
    /// cards.
    /// </summary>
    public partial class Class1
    {
        #region Products

        /// <summary>
        /// Inserts a product (type 1 a product, 3 one made from an invoice or inquiry, 4 a
        /// service) with its first unit scale. brand1 and brand2 are brand names, found or added.
        /// With autoBarcode set, an empty barcode becomes the new key when settingPublic1 asks
        /// for automatic barcodes, as the products screen does.
        /// </summary>
        public void SubmitProduct(string name, string serialNo, string barCode, string brand1, string brand2, double ns, string description, long lastForooshTime,
            double forooshPercentLastKharid, int af, long canSaveZeroPrice, long type, double minForooshPrice, long fpCode, bool autoBarcode)
        {
            DBManagement.MainDB.Products pr = new DBManagement.MainDB.Products();
            pr.code = maxNumber("code", "products", fpCode, PublicVars.publicConString);
            pr.name = name;
            pr.serialNo = serialNo;
            pr.barCode = barCode;
            pr.brandPK = BrandPK("brand", brand1, fpCode);
            pr.brand2PK = BrandPK("brand2", brand2, fpCode);
            pr.ns = ns;
            pr.description = description;
            pr.lastForooshTime = lastForooshTime;
            pr.forooshPercentLastKharid = forooshPercentLastKharid;
            pr.af = af;
            pr.canSaveZeroPrice = canSaveZeroPrice;
            pr.type = type;
            pr.minForooshPrice = minForooshPrice;
            pr.fpCode = fpCode;
            pr.scale = Long(Scalar("select min(pk) from productsScale where fpCode = @p0", fpCode));
            pr.Insert(PublicVars.publicConString);
            if (autoBarcode && string.IsNullOrEmpty(barCode) && Column("select createBarcodeAutoforProducts from settingPublic1 where fpCode = @p0", fpCode) == "1")
            {
                long pk = Long(Scalar("select max(pk) from products where fpCode = @p0", fpCode));
                Execute("update products set barcode = @p0 where pk = @p1", pk.ToString(), pk);
            }
        }

        /// <summary>
        /// Updates the product of the code given with the fields given; a null field (a column the
        /// import sheet does not have) keeps its value.
        /// </summary>
        public void UpdateProduct(long code, string name, string serialNo, string barCode, string brand1, string brand2, double ns, string description, long lastForooshTime,
            double forooshPercentLastKharid, int af, long canSaveZeroPrice, long type, double minForooshPrice, long fpCode)
        {
            object pk = Scalar("select pk from products where code = @p0 and fpCode = @p1", code, fpCode);
            if (pk == null)
                return;
            Execute("update products set name = coalesce(@p0, name), serialNo = coalesce(@p1, serialNo), barcode = coalesce(@p2, barcode), ns = @p3, description = coalesce(@p4, description)," +
                " lastForooshTime = @p5, forooshPercentLastKharid = @p6, af = @p7, canSaveZeroPrice = @p8, minForooshPrice = @p9 where pk = @p10",
                name, serialNo, barCode, ns, description, lastForooshTime, forooshPercentLastKharid, af, canSaveZeroPrice, minForooshPrice, pk);
            if (brand1 != null)
                Execute("update products set brandPK = @p0 where pk = @p1", BrandPK("brand", brand1, fpCode), pk);
            if (brand2 != null)
                Execute("update products set brand2PK = @p0 where pk = @p1", BrandPK("brand2", brand2, fpCode), pk);
        }

        /// <summary>
        /// The key of the brand of that name in brand or brand2, added when missing; 0 for no name.
        /// </summary>
        private long BrandPK(string table, string name, long fpCode)
        {
            if (string.IsNullOrEmpty(name) || name == "0")
                return 0;
            object pk = Scalar("select pk from " + table + " where name = @p0 and fpCode = @p1", name, fpCode);
            if (pk == null)
            {
                Execute("insert into " + table + "(name,code,fpCode) values(@p0,@p1,@p2)", name, maxNumber("code", table, fpCode, PublicVars.publicConString), fpCode);
                pk = Scalar("select max(pk) from " + table + " where name = @p0 and fpCode = @p1", name, fpCode);
            }
            return Long(pk);
        }

        /// <summary>
        /// The product's barcodes; the products screen keeps them in one field joined by '%'.
        /// </summary>
        public static string[] GetProoductBarcodes(long productPK)
        {
            return Column("select barcode from products where pk = @p0", productPK).Split('%');
        }

        /// <summary>
        /// Gives the report's barcode component the barcode type chosen in settingPublic1.
        /// </summary>
        public static StiReport SetBarcodeType(StiReport rep, string barcodeName)
        {
            string type = Column("select barcodeType from settingPublic1 where fpCode = @p0", PublicVars.fpCode);
            StiBarCode barCode = rep[barcodeName] as StiBarCode;
            if (barCode != null && type != "")
                barCode.BarCodeType = type;
            return rep;
        }

        #endregion Products

        #region Prices in a currency

        /// <summary>
        /// Whether a sale price in a currency is rounded when it is worked out again
        /// (settingSelleTra.changeForooshPriceArziAutoRound).
        /// </summary>
        public bool RoundArzPriceStatusOnChangePrice(long fpCode)
        {
            return Column("select changeForooshPriceArziAutoRound from settingSelleTra where fpCode = @p0", fpCode) == "1";
        }

        /// <summary>
        /// The sale price in a currency worked out from a purchase price in it: with withSood, the
        /// profit percent given is added.
        /// </summary>
        public double ViewArziForooshPrice(long productPK, long arzPK, bool withSood, double soodPercent)
        {
            double kharid = Convert.ToDouble(GetPriceLastKharidArzi(productPK, "1450/01/01", arzPK)[0]);
            return withSood ? kharid * (100 + soodPercent) / 100 : kharid;
        }

        /// <summary>
        /// Stores the product's sale price in the currency worked out from the purchase price given:
        /// with withSood, the product's profit percent in a currency (lastKharidProductSoodArzi)
        /// is added; round rounds it.
        /// </summary>
        public void ChangeArziForooshPrice(long productPK, long arzPK, double kharidPriceArzi, bool withSood, bool round)
        {
            double price = kharidPriceArzi;
            if (withSood)
            {
                object sood = Scalar("select lastKharidProductSoodArzi from products where pk = @p0", productPK);
                price = price * (100 + (sood == null ? 0 : Convert.ToDouble(sood))) / 100;
            }
            if (round)
                price = Math.Round(price);
            Execute("update products set minForooshPriceArz = @p0, arzPK = @p1 where pk = @p2", price, arzPK, productPK);
        }

        /// <summary>
        /// The product's sale price in its currency, in rials at the currency's rate up to the
        /// date; 0 when it has none.
        /// </summary>
        public static double GetProductForooshPriceByArz(long productPK, string date)
        {
            DataTable dt = Select("select arzPK, minForooshPriceArz from products where pk = @p0", productPK);
            if (dt.Rows.Count == 0 || Long(dt.Rows[0]["arzPK"]) == 0 || dt.Rows[0]["minForooshPriceArz"] == DBNull.Value)
                return 0;
            object rate = Scalar("select price from arzPrice where arzPK = @p0 and date <= @p1 order by date desc, pk desc",
                Long(dt.Rows[0]["arzPK"]), date.Length == 10 ? date + " 23:59:59" : date);
            return rate == null ? 0 : Convert.ToDouble(dt.Rows[0]["minForooshPriceArz"]) * Convert.ToDouble(rate);
        }

        /// <summary>
        /// The currency of the product's last incoming invoice line in a currency (a purchase, a
        /// sale return or the opening stock) of the fiscal period: { currency key, currency name,
        /// rate }, or empty strings.
        /// </summary>
        public string[] GetProductLastArzInfoInFactors(long productPK, long fpCode)
        {
            DataTable dt = Select("select factorBody.arzPK, arz.name, factorBody.arzPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode" +
                " left join arz on arz.pk = factorBody.arzPK where factorHeader.fpCode = @p0 and factorBody.productPK = @p1 and factorBody.arzPK <> 0" +
                " and factorHeader.factorType in ('kharid','bforoosh','avaledore') order by factorHeader.date desc, factorHeader.time desc, factorBody.pk desc", fpCode, productPK);
            if (dt.Rows.Count == 0)
                return new[] { "", "", "" };
            return new[] { dt.Rows[0]["arzPK"].ToString(), dt.Rows[0]["name"].ToString(), dt.Rows[0]["arzPrice"].ToString() };
        }

        #endregion Prices in a currency

        #region Stock

        /// <summary>
        /// The product's stock in each depot of a stock card (BTS.BTSCalc rows): what came in less
        /// what went out, per depot.
        /// </summary>
        public List<DBManagement.Models.ProductInventory> GetProductInventory(DataTable bts, long productPK)
        {
            List<DBManagement.Models.ProductInventory> inventory = new List<DBManagement.Models.ProductInventory>();
            foreach (DataRow row in bts.Rows)
            {
                if (Long(row["product"]) != productPK || row["quantity"] == DBNull.Value)
                    continue;
                long depoPK = Long(row["depo"]);
                DBManagement.Models.ProductInventory depo = inventory.Find(i => i.depoPK == depoPK);
                if (depo == null)
                {
                    depo = new DBManagement.Models.ProductInventory { depoPK = depoPK };
                    inventory.Add(depo);
                }
                if (row["type"].ToString() == "input")
                    depo.mojoodi += Convert.ToDouble(row["quantity"]);
                else if (row["type"].ToString() == "output")
                    depo.mojoodi -= Convert.ToDouble(row["quantity"]);
            }
            return inventory;
        }

        /// <summary>
        /// The value in rials of the product's stock between two dates: its quantity (in less out)
        /// at its average purchase price. A product already in counted is not counted again.
        /// </summary>
        public double ProductsMandehRialiTotal(long productPK, List<long> counted, long fpCode, string date1, string date2)
        {
            if (counted.Contains(productPK))
                return 0;
            counted.Add(productPK);
            object quantity = Scalar("select sum(case when factorHeader.factorType in ('kharid','bforoosh','avaledore') then factorBody.quantity else -factorBody.quantity end)" +
                " from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.productPK = @p0 and factorHeader.fpCode = @p1" +
                " and factorHeader.factorType in ('kharid','bforoosh','avaledore','foroosh','bkharid','cylenia','evbera') and factorHeader.date >= @p2 and factorHeader.date <= @p3",
                productPK, fpCode, date1, date2.Length == 10 ? date2 + " 23:59:59" : date2);
            double mandeh = quantity == null ? 0 : Convert.ToDouble(quantity);
            return mandeh * GetAveragePriceKharid(true, 0, productPK, date1, date2, fpCode);
        }

        /// <summary>
        /// The profit of one outgoing line of a product's stock card at its average cost (orf):
        /// quantity times (price less the average price of what came in before it, each output
        /// leaving the average as it was).
        /// </summary>
        public double SZCalcProductOrf(DataTable tbl, int line)
        {
            long product = Long(tbl.Rows[line]["product"]);
            int first = line;
            while (first > 0 && Long(tbl.Rows[first - 1]["product"]) == product)
                first--;
            double quantity = 0, value = 0;
            for (int i = first; i < line; i++)
            {
                double q = Convert.ToDouble(tbl.Rows[i]["quantity"]);
                if (q <= 0)
                    continue;
                double average = quantity > 0 ? value / quantity : 0;
                if (tbl.Rows[i]["type"].ToString() == "input")
                {
                    quantity += q;
                    value += q * Convert.ToDouble(tbl.Rows[i]["uniqPrice"]);
                }
                else if (tbl.Rows[i]["type"].ToString() == "output")
                {
                    quantity -= q;
                    value = quantity * average;
                }
            }
            double cost = quantity > 0 ? value / quantity : 0;
            return Convert.ToDouble(tbl.Rows[line]["quantity"]) * (Convert.ToDouble(tbl.Rows[line]["uniqPrice"]) - cost);
        }

        /// <summary>
        /// The product's whole profit: the sum of the sz column of its stock card lines.
        /// </summary>
        public double SZCalcProductTotalOrf(DataTable tbl)
        {
            double total = 0;
            foreach (DataRow row in tbl.Rows)
            {
                if (tbl.Columns.Contains("sz") && row["sz"] != DBNull.Value)
                    total += Convert.ToDouble(row["sz"]);
            }
            return total;
        }

        #endregion Stock

        #region Contacts

        private static readonly string[] contactFields =
        {
            "HAMostar", "HAFatherName", "HABirthDate", "HASHSH", "HANationalCode", "HABirthPlace", "HASHSHSeri", "HAHomePostalCode", "HAFax", "HAWebLog", "HAUrl",
            "HAWorkName", "HAWorkManagerName", "HAWorkAddress", "HAWorkTel", "HAWorkDakheli", "HAWorkFax", "HAWorkPostalCode", "HAWorkType", "HAWorkSemat",
            "HAWorkDescription", "HAHamsarName", "HAHamsarFamily", "HAHamsarMostar", "HAHamsarFatherName", "HAHamsarBirthDate", "HAHamsarSHSH", "HAHamsarBirthPlace",
            "HAMostar", "HAHamsarNationalCode", "HAHamsarReshteh", "HAMoarefName", "HAMoarefTel", "HAGozarnameh", "HAGovahinamehType", "HAGovahinamehNo",
            "HAGovahinamehMotor", "HABimehNo", "HABimehType", "HADescription", "HOWorkType", "HOManagerName", "HORotbeh", "HOIso", "HOMainOfficeAddress",
            "HOMainOfficeeTel", "HOMainOfficeFax", "HOMainOfficeEmail", "HOMainOfficeURL", "HOFactoryManagerName", "HOFactoryAddress", "HOFactoryTel",
            "HOFactoryFax", "HOFactoryURL", "HOFactoryEmail", "ashnaee", "rabet", "hahoType", "shenasehMelli"
        };

        /// <summary>
        /// Inserts a contact with its account under the fiscal period's default contact codes
        /// (contactsDefCodes). The fields after gender follow the data import's column order
        /// (contactFields); the last value is the fiscal period.
        /// </summary>
        public static void CreateContact(long group1PK, long group2PK, long code, string haName, string haFamily, string hoName, string haHomeTel, string haHomeAddress,
            string haNationalCode, string hoEqtesadiCode, string haMobile, string haEmail, string hesabNo, double saqfForoosh, string haBirthDate, string description,
            double avaleDorePrice, string avaleDoreMahiat, string type, string mahiatCodes, string gender, params object[] fields)
        {
            long fpCode = Convert.ToInt64(fields[fields.Length - 1]);
            DBManagement.MainDB.Contacts contact = new DBManagement.MainDB.Contacts();
            for (int i = 0; i < fields.Length - 1 && i < contactFields.Length; i++)
            {
                string value = Convert.ToString(fields[i]);
                if (value == "")
                    continue;
                System.Reflection.PropertyInfo field = typeof(DBManagement.MainDB.Contacts).GetProperty(contactFields[i]);
                if (field != null && field.PropertyType == typeof(string) && string.IsNullOrEmpty((string)field.GetValue(contact, null)))
                    field.SetValue(contact, value, null);
            }
            contact.Group1PK = group1PK;
            contact.Group2PK = group2PK;
            contact.Code = code;
            contact.HAName = haName;
            contact.HAFamily = haFamily;
            contact.HOName = hoName;
            contact.HAHomeTel = haHomeTel;
            contact.HAHomeAddress = haHomeAddress;
            contact.HANationalCode = haNationalCode;
            contact.HOEqtesadiCode = hoEqtesadiCode;
            contact.HAMobile = haMobile;
            contact.HAEmail = haEmail;
            contact.hesabNo = hesabNo;
            contact.saqfForoosh = saqfForoosh;
            contact.HABirthDate = haBirthDate;
            contact.description = description;
            contact.avaleDorePrice = avaleDorePrice;
            contact.avaleDoreMahiat = avaleDoreMahiat;
            contact.type = type;
            contact.mahiatCodes = mahiatCodes;
            contact.HAGender = gender;
            contact.fpCode = fpCode;
            contact.createUserPK = Convert.ToInt64(PublicVars.userPK);
            contact.createDate = GetCurrentDate() + " " + GetCurrentTime();

            DataTable def = Select("select * from contactsDefCodes where fpCode = @p0", fpCode);
            if (def.Rows.Count > 0)
            {
                long[] path = CreateMaliCodes3(Long(def.Rows[0]["kol"]), Long(def.Rows[0]["moeen"]), Long(def.Rows[0]["tafsili1"]), Long(def.Rows[0]["tafsili2"]),
                    Long(def.Rows[0]["tafsili3"]), Long(def.Rows[0]["tafsili4"]), code, (haName + " " + haFamily + " " + hoName).Trim(), "contacts",
                    Long(Scalar("select max(pk) from contacts")) + 1, fpCode);
                contact.kol = path[0];
                contact.moeen = path[1];
                contact.tafsili1 = path[2];
                contact.tafsili2 = path[3];
                contact.tafsili3 = path[4];
                contact.tafsili4 = path[5];
            }
            contact.Insert(PublicVars.publicConString);
        }

        #endregion Contacts
    }
}
