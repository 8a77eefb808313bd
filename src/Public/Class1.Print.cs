/*
 * Builds invoice, accounting-voucher and depo-out reports from database rows and sends each to a
 * preview, a printer or an exported file. Each invoice entry point passes a fixed layout name to
 * PrintFactor. PrintFactor gets a filled report from FactorReport, loads the stock layout or a
 * customized one written out to the temp folder, applies the watermark settings, compiles, and
 * hands the result to ReportType. SHPrint and PrintDepoOut run their own queries, fill the data
 * and variables, and end in ReportType too. Watermark settings are looked up by source, print code
 * and the current fiscal period in PublicVars.fpCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

namespace Public
{
    /// <summary>
    /// Printing: invoices in their layouts (print\selletra\&lt;layout&gt;.mrt, or the customized layout
    /// stored in PrintCustomize), the watermark each print has in its settings, and where a report goes
    /// (preview, printer, or a file).
    /// </summary>
    public partial class Class1
    {
        #region Invoices

        /// <summary>
        /// Each wrapper below passes only its layout name. That name picks the .mrt file under
        /// print\selletra and is also the printCode used for the watermark lookup.
        /// </summary>
        public static void PrintFactorSimpleA5Portrate(long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            PrintFactor("simplea5portrate", factorPK, printType, fpCode, source, copies, customize, printCustomizePK, path, pishFactor, printerName);
        }

        public static void PrintFactorSimpleA5Portrate2(long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            PrintFactor("simplea5portrate2", factorPK, printType, fpCode, source, copies, customize, printCustomizePK, path, pishFactor, printerName);
        }

        public static void PrintFactorSimpleA5PortrateWithSerial(long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            PrintFactor("simplea5portratewithserial", factorPK, printType, fpCode, source, copies, customize, printCustomizePK, path, pishFactor, printerName);
        }

        public static void PrintFactorSimpleA5PortrateWithSerialLandscape(long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            PrintFactor("simplea5portratewithseriallandscape", factorPK, printType, fpCode, source, copies, customize, printCustomizePK, path, pishFactor, printerName);
        }

        public static void PrintFacbelleVaneeA4Landscape(long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            PrintFactor("daraeea4landscape", factorPK, printType, fpCode, source, copies, customize, printCustomizePK, path, pishFactor, printerName);
        }

        public static void PrintFactorSimpleA4Portrate(long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            PrintFactor("simplea4portrate", factorPK, printType, fpCode, source, copies, customize, printCustomizePK, path, pishFactor, printerName);
        }

        public static void PrintFactorSimpleA4Landscape2(long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            PrintFactor("simplea4landscape2", factorPK, printType, fpCode, source, copies, customize, printCustomizePK, path, pishFactor, printerName);
        }

        /// <summary>
        /// Prints the invoice with a layout the user made (the file at path), as printType says; fileType
        /// names the file format when printType is "output".
        /// </summary>
        public static void PrintCustomize(long factorPK, string printType, long fpCode, string source, int copies, string path, string fileType)
        {
            // pishFactor is false here, so the title comes from the invoice type. A null report
            // means there is no header row with that key, and nothing is printed.
            StiReport report = FactorReport(factorPK, fpCode, false);
            if (report == null)
                return;
            // The user's layout file replaces the report's layout. Its file name without extension
            // becomes the printCode for the watermark settings, e.g. a path ending in
            // \custom\x.mrt gives "x".
            report.Load(path);
            SetWMPic(source, Path.GetFileNameWithoutExtension(path.Replace('\\', '/')), report);
            SetWMText(source, Path.GetFileNameWithoutExtension(path.Replace('\\', '/')), report);
            report.Compile();
            // No printer name is passed. fileType is used as given, and it matters only when
            // printType is "output" or "report".
            ReportType(report, new StiViewerControl { Report = report }, printType, path, fileType, "", copies);
        }

        /// <summary>
        /// The invoice's header ("factorHeader": the header row with the contact's name) and rows
        /// ("factorBody": each row with the product's code, name and unit) registered in a report,
        /// with its title, number, date, contact and totals as variables; null for an unknown invoice.
        /// </summary>
        public static StiReport FactorReport(long factorPK, long fpCode, bool pishFactor)
        {
            // Gives null when no header row matches, and callers stop there.
            DataTable header = Select("select * from factorHeader where pk = @p0", factorPK);
            if (header.Rows.Count == 0)
                return null;
            // The customer's name is added as a column on the only header row, so the layout can
            // read it as a data field as well as through the "customer" variable.
            header.Columns.Add("customerName", typeof(string));
            header.Rows[0]["customerName"] = new Class1().GetCustomerName(Long(header.Rows[0]["customerPK"]), PublicVars.publicConString);
            header.TableName = "factorHeader";
            // The left joins keep rows whose product or unit is missing; their code and names come
            // back null. Rows are ordered by radif, with pk breaking ties.
            DataTable body = Select("select factorBody.*, products.code as productCode, products.name as name, productsUnits.name as unitName from factorBody" +
                " left join products on products.pk = factorBody.productPK left join productsUnits on productsUnits.pk = factorBody.unitPK" +
                " where factorBody.headerCode = @p0 order by factorBody.radif, factorBody.pk", factorPK);
            body.TableName = "factorBody";
            // Column totals over all rows. Dbl turns null or DBNull amounts into 0, so an empty
            // invoice gives all zeros.
            double totalPrice1 = 0, takhfif = 0, af = 0, totalPrice3 = 0, quantity = 0;
            foreach (DataRow row in body.Rows)
            {
                totalPrice1 += Dbl(row["totalPrice1"]);
                takhfif += Dbl(row["takhfifPrice"]);
                af += Dbl(row["afprice"]);
                totalPrice3 += Dbl(row["totalPrice3"]);
                quantity += Dbl(row["quantity"]);
            }
            DataRow h = header.Rows[0];
            // takhfiftypeAll 2 means a percent of totalPrice3, so 1,000,000 with takhfifPriceAll
            // 10 gives 100,000. Any other type takes takhfifPriceAll as an amount.
            double takhfifAll = Convert.ToInt64(Dbl(h["takhfiftypeAll"])) == 2 ? totalPrice3 * Dbl(h["takhfifPriceAll"]) / 100 : Dbl(h["takhfifPriceAll"]);
            double hazineh = Dbl(h["hazinehPrice"]);
            StiReport report = new StiReport();
            report.RegData(header);
            report.RegData(body);
            // A pre-invoice gets a fixed title. Otherwise GetFactorType turns the stored
            // factorType into the title.
            report["factorTitle"] = pishFactor ? "پیش فاکتور فروش" : new Class1().GetFactorType(h["factorType"].ToString());
            report["factorNo"] = h["Code"].ToString();
            report["barCode"] = h["Code"].ToString();
            // Keeps only the text before the first space, dropping any time part of the stored
            // date.
            report["date"] = h["date"].ToString().Split(' ')[0];
            report["time"] = h["time"].ToString();
            report["customer"] = h["customerName"].ToString();
            report["description"] = h["description"].ToString();
            report["totalQuantity"] = quantity;
            report["totalPrice1"] = totalPrice1;
            report["totalTakhfif"] = takhfif;
            report["totalAf"] = af;
            report["totalPrice3"] = totalPrice3;
            report["takhfifAll"] = takhfifAll;
            report["hazineh"] = hazineh;
            // The net total, e.g. 1,000,000 - 100,000 discount + 50,000 costs = 950,000.
            report["total"] = totalPrice3 - takhfifAll + hazineh;
            report["userName"] = new Class1().GetUserName(CurrentUserPK(), PublicVars.publicConString);
            return report;
        }

        private static void PrintFactor(string layout, long factorPK, string printType, long fpCode, string source, int copies, bool customize, long printCustomizePK, string path, bool pishFactor, string printerName)
        {
            StiReport report = FactorReport(factorPK, fpCode, pishFactor);
            if (report == null)
                return;
            // The stock layout. It is kept unless a customized layout is found below.
            string file = Application.StartupPath + @"\print\selletra\" + layout + ".mrt";
            if (customize)
            {
                // The customized layout must match both the key and the fiscal period. With no
                // row, or no stored file, the stock layout stays.
                DataTable dt = Select("select fileName, reportFile from printCustomize where pk = @p0 and fpCode = @p1", printCustomizePK, fpCode);
                if (dt.Rows.Count > 0 && dt.Rows[0]["reportFile"] != DBNull.Value)
                {
                    // The stored bytes are written under the temp folder with the saved file name
                    // and then loaded from there, so an earlier file of the same name is written
                    // over.
                    ConvertByteToFile(Application.StartupPath + "\\temp\\", dt.Rows[0]["fileName"].ToString(), (byte[])dt.Rows[0]["reportFile"]);
                    file = Application.StartupPath + "\\temp\\" + dt.Rows[0]["fileName"];
                }
            }
            report.Load(file);
            // The watermark is looked up by the layout name even when a customized file was
            // loaded.
            SetWMPic(source, layout, report);
            SetWMText(source, layout, report);
            report.Compile();
            // "jpg", "excel", "word" and "pdf" become an export in that format, e.g. "pdf" goes to
            // ReportType as "output" with fileType "pdf". Any other printType is passed on as it
            // is, with an empty fileType.
            string fileType = printType == "jpg" || printType == "excel" || printType == "word" || printType == "pdf" ? printType : "";
            ReportType(report, new StiViewerControl { Report = report }, fileType == "" ? printType : "output", path, fileType, printerName, copies);
        }

        private static double Dbl(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }

        #endregion Invoices

        #region Vouchers and depo slips

        /// <summary>
        /// Both voucher wrappers pass a layout under print\hesabdari, and that name is also the
        /// watermark printCode.
        /// </summary>
        public static void SHPrintPortrate(long sanadPK, bool directPrint)
        {
            SHPrint("SHPortrate", sanadPK, directPrint);
        }

        public static void SHPrintPortrate2(long sanadPK, bool directPrint)
        {
            SHPrint("SHPortrate2", sanadPK, directPrint);
        }

        /// <summary>
        /// Prints an accounting voucher: its header and its rows, each with the codes and names of its
        /// accounts, and the totals of debit and credit.
        /// </summary>
        private static void SHPrint(string layout, long sanadPK, bool directPrint)
        {
            // An unknown voucher key prints nothing.
            DataTable header = Select("select * from shHeader where pk = @p0", sanadPK);
            if (header.Rows.Count == 0)
                return;
            // The voucher's own fiscal period, not the current one, is used for the account code
            // and name lookups. The watermark still uses PublicVars.fpCode.
            long fpCode = Long(header.Rows[0]["fpCode"]);
            DataTable body = Select("select * from shBody where headerPK = @p0 order by radif, pk", sanadPK);
            body.TableName = "shBody";
            // Twelve text columns, a code and a name for each of the six account levels, filled in
            // for each row below.
            foreach (string column in new[] { "kolCode", "kolName", "moeenCode", "moeenName", "tafsili1Code", "tafsili1Name", "tafsili2Code", "tafsili2Name", "tafsili3Code", "tafsili3Name", "tafsili4Code", "tafsili4Name" })
                body.Columns.Add(column, typeof(string));
            double bedehkar = 0, bestankar = 0;
            foreach (DataRow row in body.Rows)
            {
                // Each level's key is looked up twice, once for its code and once for its
                // description.
                row["kolCode"] = GetKolCode(Long(row["kol"]), fpCode);
                row["kolName"] = GetKolDescription(Long(row["kol"]), fpCode);
                row["moeenCode"] = GetMoeenCode(Long(row["moeen"]), fpCode);
                row["moeenName"] = GetMoeenDescription(Long(row["moeen"]), fpCode);
                row["tafsili1Code"] = GetTafsili1Code(Long(row["tafsili1"]), fpCode);
                row["tafsili1Name"] = GetTafsili1Description(Long(row["tafsili1"]), fpCode);
                row["tafsili2Code"] = GetTafsili2Code(Long(row["tafsili2"]), fpCode);
                row["tafsili2Name"] = GetTafsili2Description(Long(row["tafsili2"]), fpCode);
                row["tafsili3Code"] = GetTafsili3Code(Long(row["tafsili3"]), fpCode);
                row["tafsili3Name"] = GetTafsili3Description(Long(row["tafsili3"]), fpCode);
                row["tafsili4Code"] = GetTafsili4Code(Long(row["tafsili4"]), fpCode);
                row["tafsili4Name"] = GetTafsili4Description(Long(row["tafsili4"]), fpCode);
                bedehkar += Dbl(row["bedehkar"]);
                bestankar += Dbl(row["bestankar"]);
            }
            StiReport report = new StiReport();
            // Only the rows are registered as data. Header values reach the layout as variables,
            // set after Compile.
            report.RegData(body);
            report.Load(Application.StartupPath + @"\print\hesabdari\" + layout + ".mrt");
            // Every voucher layout shares the watermark source "SanadHesabdari".
            SetWMPic("SanadHesabdari", layout, report);
            SetWMText("SanadHesabdari", layout, report);
            report.Compile();
            report["sanadCode"] = header.Rows[0]["code"].ToString();
            report["mabna"] = header.Rows[0]["mabna"].ToString();
            report["date"] = header.Rows[0]["date"].ToString();
            report["description"] = header.Rows[0]["description"].ToString();
            report["totalBedehkar"] = bedehkar;
            report["totalBestankar"] = bestankar;
            report["userName"] = PublicVars.userName;
            // Prints one copy to the default printer without a dialog, or shows a preview.
            ReportType(report, new StiViewerControl { Report = report }, directPrint ? "directprint" : "preview", "", "");
        }

        /// <summary>
        /// Prints the depo-out slip of an invoice: its rows (product, quantity, description with the
        /// product's places, depo) that leave a depo that is not a store, with the depos' addresses, in
        /// the slip of the size set (print\selletra\DepoOut&lt;size&gt;.mrt).
        /// </summary>
        public static void PrintDepoOut(long factorPK, DataTable dt, int wichPrint, string printSize, string portLand, string customerName, string printType, int copies, string path, string printerName)
        {
            // An instance is needed only for GetDepoInfo.
            Class1 cls = new Class1();
            DataTable header = Select("select * from factorHeader where pk = @p0", factorPK);
            if (header.Rows.Count == 0)
                return;
            long fpCode = Long(header.Rows[0]["fpCode"]);
            // dt comes from the caller. Missing columns are added so the new rows can be filled,
            // and columns already there keep their types.
            foreach (string column in new[] { "name", "description", "depo" })
                if (!dt.Columns.Contains(column))
                    dt.Columns.Add(column, typeof(string));
            foreach (string column in new[] { "quantity", "depoPK" })
                if (!dt.Columns.Contains(column))
                    dt.Columns.Add(column, typeof(double));
            // The depo filter keeps rows whose depo is not a store, and rows with no matching
            // depo, where store is null.
            DataTable body = Select("select factorBody.*, products.name as name from factorBody left join products on products.pk = factorBody.productPK" +
                " left join depo on depo.pk = factorBody.depoPK where factorBody.headerCode = @p0 and (depo.store is null or depo.store <> 1) order by factorBody.radif, factorBody.pk", factorPK);
            string address = string.Empty;
            foreach (DataRow row in body.Rows)
            {
                long depoPK = Long(row["depoPK"]);
                string places = string.Empty;
                // Each of the product's places in the depo is added on its own line after the
                // row's description.
                foreach (object place in GetProductPlaceInDepo(depoPK, Long(row["productPK"]), fpCode))
                    places = places + "\n" + place;
                DataRow nr = dt.NewRow();
                nr["name"] = row["name"].ToString().Trim();
                nr["quantity"] = Dbl(row["quantity"]);
                nr["description"] = row["description"] + places;
                DBManagement.MainDB.depo depo = cls.GetDepoInfo(depoPK, 0, fpCode);
                nr["depo"] = depo.name;
                nr["depoPK"] = depoPK;
                // The depo's address line is added only when dt has no row for that depo yet. The
                // check runs before the row is added, so depos 3, 3, 5 give two lines. Trim drops
                // the leading newline.
                if (dt.Select("depoPK = " + depoPK).Length == 0)
                    address = (address + "\n" + depo.name + ": " + depo.address).Trim();
                dt.Rows.Add(nr);
            }
            StiReport report = new StiReport();
            report.RegData(dt);
            // printSize picks the slip file, e.g. a size "A5" loads DepoOutA5.mrt. No watermark is
            // applied to it.
            report.Load(Application.StartupPath + "\\print\\selletra\\DepoOut" + printSize + ".mrt");
            report.Compile();
            report["date"] = GetCurrentDate();
            report["depoAddress"] = address;
            report["factorCode"] = header.Rows[0]["Code"].ToString();
            report["customer"] = customerName;
            report["userName"] = PublicVars.userName;
            // fileType is always empty here, and printerName and copies are passed on.
            ReportType(report, new StiViewerControl { Report = report }, printType, path, "", printerName, copies);
        }

        #endregion Vouchers and depo slips

        #region Watermark and output

        /// <summary>
        /// Puts the watermark text saved for the print (SettingPrintWatermark: source, printCode and
        /// fiscal period, when active) on the report.
        /// </summary>
        public static StiReport SetWMText(string source, string printCode, StiReport report)
        {
            // Only active settings for the current fiscal period count, and only the first
            // matching row is used.
            DataTable dt = Select("select * from SettingPrintWaterMark where source = @p0 and printCode = @p1 and fpCode = @p2 and active = 1", source, printCode, PublicVars.fpCode);
            if (dt.Rows.Count == 0)
                return report;
            DataRow row = dt.Rows[0];
            float size, angle;
            // A value that fails to parse leaves 0. A size of 0 or less falls back to 40, and the
            // angle stays 0.
            float.TryParse(row["fontSize"].ToString(), out size);
            float.TryParse(row["angle"].ToString(), out angle);
            // Bold when fontType is "Bold" and italic when fontItalic is "1". Both together give
            // Bold | Italic.
            FontStyle style = (row["fontType"].ToString() == "Bold" ? FontStyle.Bold : FontStyle.Regular) | (row["fontItalic"].ToString() == "1" ? FontStyle.Italic : FontStyle.Regular);
            report.Watermark.Enabled = true;
            report.Watermark.Text = row["text"].ToString();
            report.Watermark.Angle = angle;
            // An empty font name falls back to Tahoma.
            report.Watermark.Font = new Font(row["fontName"].ToString() == "" ? "Tahoma" : row["fontName"].ToString(), size > 0 ? size : 40, style);
            // Alpha, red, green and blue come from four columns. Color.FromArgb throws if any of
            // them is outside 0 to 255.
            report.Watermark.TextColor = Color.FromArgb((int)Long(row["colorA"]), (int)Long(row["colorR"]), (int)Long(row["colorG"]), (int)Long(row["colorB"]));
            report.Watermark.RightToLeft = Long(row["rightToLeft"]) == 1;
            return report;
        }

        /// <summary>
        /// Puts how the watermark picture is drawn, as saved for the print (SettingPrintWaterMarkPic,
        /// when active), on the report.
        /// </summary>
        public static StiReport SetWMPic(string source, string printCode, StiReport report)
        {
            // Sets only how the image is drawn (behind, stretch, tile, transparency, scale), not
            // the image itself.
            DataTable dt = Select("select * from SettingPrintWaterMarkPic where source = @p0 and printCode = @p1 and fpCode = @p2 and active = 1", source, printCode, PublicVars.fpCode);
            if (dt.Rows.Count == 0)
                return report;
            DataRow row = dt.Rows[0];
            report.Watermark.ShowImageBehind = Long(row["behind"]) == 1;
            report.Watermark.ImageStretch = Long(row["stretch"]) == 1;
            report.Watermark.ImageTiling = Long(row["tile"]) == 1;
            // Any fraction in the stored transparency is dropped.
            report.Watermark.ImageTransparency = (int)Dbl(row["transparency"]);
            report.Watermark.ImageMultipleFactor = Dbl(row["multipleFactor"]);
            return report;
        }

        /// <summary>
        /// Sends the report where type says: "preview" shows it, "print" asks for the printer,
        /// "directprint" prints it at once, and "output" (or "report") writes it to path as fileType.
        /// </summary>
        public static void ReportType(StiReport report, StiViewerControl viewer, string type, string path, string fileType, string printerName = "", int copies = 1)
        {
            // Any other type does nothing.
            switch (type)
            {
                case "preview":
                    // Shows the viewer's report, which every caller here sets to the same report.
                    viewer.Report.Show();
                    break;
                case "print":
                    // true shows the print dialog first. A copy count below 1 is raised to 1.
                    report.Print(true, (short)Math.Max(copies, 1));
                    break;
                case "directprint":
                    report.Print(false, (short)Math.Max(copies, 1));
                    break;
                case "output":
                case "report":
                    // With an empty path nothing is written.
                    if (path != "")
                        report.ExportDocument(fileType, path);
                    break;
            }
        }

        #endregion Watermark and output
    }
}
