using System;
using System.Data;
using System.Windows.Forms;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Keeps the invoice on the customer it was opened for (from a CRM session or request): the
        /// customer box can no longer be changed.
        /// </summary>
        public void DisableCustomer()
        {
            comboBox1.Enabled = false;
        }

        /// <summary>
        /// Keeps the screen on the invoice it was opened for: the list of the other invoices
        /// (grid2) can no longer be used to switch.
        /// </summary>
        public void DisableFactorsList()
        {
            grid2.Enabled = false;
        }

        /// <summary>
        /// Prints a saved invoice at once in the layout of settingSelleTra (printType, or its
        /// customized layout). "setting" takes the printer and copies stored for the invoice's type
        /// (PrintFactorSetting, else the copies of settingSelleTra); "direct" takes the ones given.
        /// </summary>
        public static void printOnTime(long factorHeaderPK, string printerName, int copies, string mode)
        {
            DataTable header = Public.Class1.Select("select factorType from factorHeader where pk = @p0", factorHeaderPK);
            DataTable setting = Public.Class1.Select("select * from settingSelleTra where fpCode = @p0", Public.PublicVars.fpCode);
            if (header.Rows.Count < 1 || setting.Rows.Count < 1)
                return;
            string type = header.Rows[0]["factorType"].ToString();
            if (mode == "setting")
            {
                DataTable stored = Public.Class1.Select("select printerName, quantity from PrintFactorSetting where fpCode = @p0 and factorType = @p1", Public.PublicVars.fpCode, type);
                printerName = stored.Rows.Count > 0 ? stored.Rows[0]["printerName"].ToString() : "defPrinter";
                string column = "print" + type + "Quantity";
                copies = stored.Rows.Count > 0 ? Convert.ToInt32(stored.Rows[0]["quantity"]) : setting.Columns.Contains(column) ? Convert.ToInt32(setting.Rows[0][column]) : 0;
            }
            long customizePK = Convert.ToInt64(setting.Rows[0]["printCustomizePK"]);
            bool pishFactor = type == "pishfactorforoosh";
            switch (setting.Rows[0]["printType"].ToString().ToLower())
            {
                case "simplea5portratewithserial":
                    Public.Class1.PrintFactorSimpleA5PortrateWithSerial(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", copies, customizePK != 0, customizePK, "", pishFactor, printerName);
                    break;
                case "simplea5portratewithseriallandscape":
                    Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", copies, customizePK != 0, customizePK, "", pishFactor, printerName);
                    break;
                case "daraeea4landscape":
                    Public.Class1.PrintFacbelleVaneeA4Landscape(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", copies, customizePK != 0, customizePK, "", pishFactor, printerName);
                    break;
                case "simplea4portrate":
                    Public.Class1.PrintFactorSimpleA4Portrate(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", copies, customizePK != 0, customizePK, "", pishFactor, printerName);
                    break;
                case "simplea4landscape2":
                    Public.Class1.PrintFactorSimpleA4Landscape2(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", copies, customizePK != 0, customizePK, "", pishFactor, printerName);
                    break;
                default:
                    Public.Class1.PrintFactorSimpleA5Portrate(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", copies, customizePK != 0, customizePK, "", pishFactor, printerName);
                    break;
            }
        }
    }
}
