/*
 * Loads and saves the Setting screen's values for the current fiscal period. Most settings go
 * through the two map arrays: LoadValues copies stored values into the named controls under the
 * loading flag, SaveControl writes only the control whose change event fired, and SaveAll writes
 * every mapped control that Find locates on the form. The other regions run their own queries for
 * mail servers, price policies, message queues and texts, holidays, car appointments and the
 * letterhead picture, most of them reloading their grid after a change. checkBox36, checkBox72 and
 * checkBox20 bypass the maps and go through PublicVars setters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The Setting screen's handlers: each setting control is kept in one column of a settings table
    /// for the current fiscal period (the tables and values the rest of the program reads); the
    /// screen loads them on opening, saves a choice as it is made and saves all of them on "ثبت".
    /// </summary>
    public partial class Setting
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by the Setting(string) constructor and read in Setting_Shown to pick the area that
        /// opens; an empty value matches none of its cases.
        /// </summary>
        private string area = string.Empty;
        /// <summary>
        /// True while LoadValues fills the controls. Their CheckedChanged and ValueChanged handlers
        /// call SaveControl, which returns at once, so loading does not write every value straight
        /// back to the database.
        /// </summary>
        private bool loading;
        /// <summary>
        /// The letterhead bytes. They are read from SettingPublic1 in LoadValues or from a chosen
        /// file in buttonX9_Click, written to the database only by buttonX10_Click, and set to null
        /// by buttonX11_Click.
        /// </summary>
        private byte[] printLogo;

        // control, table, column: a check box keeps 1 or 0, a number input its value, a text its text.
        private static readonly string[,] valueMap =
        {
            { "checkBox1", "settingSelleTra", "lastPrice" }, { "checkBox2", "settingSelleTra", "pricelist" },
            { "checkBox9", "settingSelleTra", "insertSelleTraPrice" }, { "checkBox11", "settingSelleTra", "showCustomerInformation" },
            { "checkBox12", "settingSelleTra", "showSZ" }, { "checkBox13", "settingSelleTra", "kalatekrari" },
            { "checkBox14", "settingSelleTra", "alarmMojoodiManfi" }, { "checkBox21", "settingSelleTra", "mojoodiLesThanNS" },
            { "checkBox22", "settingSelleTra", "tekrariProduct" }, { "checkBox23", "settingSelleTra", "saqfForooshMSG" },
            { "checkBox24", "settingSelleTra", "saqfForooshLetFactor" }, { "checkBox25", "settingSelleTra", "showTekrariList" },
            { "checkBox29", "settingSelleTra", "depoOutPrintMSG" }, { "checkBox47", "settingSelleTra", "lastForooshTime" },
            { "checkBox8", "settingSelleTra", "priceLesAvg" }, { "checkBox50", "settingSelleTra", "noPermitMojoodiManfi" },
            { "checkBox52", "settingSelleTra", "depoUser" }, { "checkBox63", "settingSelleTra", "factorForooshTasviyehShow" },
            { "checkBox64", "settingSelleTra", "factorKharidTasviyehShow" }, { "checkBox66", "settingSelleTra", "changeForooshPriceArziAuto" },
            { "checkBox67", "settingSelleTra", "changeForooshPriceArziAutoRound" }, { "checkBox68", "settingSelleTra", "zeroPrice" },
            { "checkBox69", "settingSelleTra", "printSerial" }, { "checkBox70", "settingSelleTra", "showDepo" },
            { "integerInput21", "settingSelleTra", "factorForooshTasviyehDays" }, { "integerInput22", "settingSelleTra", "factorKharidTasviyehDays" },
            { "checkBox15", "settingEvberaMale", "editService" }, { "checkBox16", "settingEvberaMale", "doStaticService" },
            { "checkBox17", "settingEvberaMale", "doStaticHaml" }, { "checkBox18", "settingEvberaMale", "editHaml" },
            { "checkBox19", "settingEvberaMale", "doAF" },
            { "checkBox35", "SettingKhazaneh", "sendPriceToDaryaft" }, { "checkBox4", "SettingKhazaneh", "chequeListCustomerShow" },
            { "checkBox5", "SettingKhazaneh", "chequeListUSShow" }, { "integerInput9", "SettingKhazaneh", "chequeListCustomerShowDays" },
            { "integerInput10", "SettingKhazaneh", "chequeListUSShowDays" }, { "integerInput13", "SettingKhazaneh", "printDaryaftQuantity" },
            { "integerInput14", "SettingKhazaneh", "printPardakhtQuantity" },
            { "integerInput8", "settingHesabdari", "printQuantity" },
            { "checkBox53", "settingAshkhasNoUser", "melliEqtesadiCode" }, { "checkBox60", "settingAshkhasNoUser", "nationalCodeTekrari" },
            { "checkBox61", "settingAshkhasNoUser", "eqtesadiCodeTekrari" },
            { "checkBox65", "SettingPublic1", "decimalPrice" }, { "textBox7", "SettingPublic1", "asnadPicPath" }, { "ipAddressInput1", "SettingPublic1", "serverIP" },
            { "checkBox26", "settingCylenia", "showDateTimeFactor" }, { "checkBox54", "settingCylenia", "shasiEjbari" },
            { "checkBox55", "settingCylenia", "pelakEjbari" }, { "checkBox56", "settingCylenia", "vinEjbari" },
            { "checkBox58", "settingCylenia", "qccheck" }, { "integerInput12", "settingCylenia", "motorChar" },
            { "integerInput15", "settingCylenia", "shasiChar" }, { "integerInput16", "settingCylenia", "vinChar" },
            { "integerInput17", "settingCylenia", "noOfPrintReception" }, { "integerInput20", "settingCylenia", "noOfPrintFactor" },
            { "richTextBox1", "settingCylenia", "factorFooter" },
            { "checkBox3", "SettingSMS", "cyleniaFactorNewUser" }, { "checkBox37", "SettingSMS", "cyleniaFactorNew" },
            { "checkBox38", "SettingSMS", "forooshFactorNew" }, { "checkBox39", "SettingSMS", "forooshFactorDel" },
            { "checkBox41", "SettingSMS", "pardakhtDel" }, { "checkBox42", "SettingSMS", "pishFactorForooshNew" },
            { "checkBox51", "SettingSMS", "pardakhtNew" }, { "checkBox57", "SettingSMS", "cyleniaCarTable" },
            { "checkBox59", "SettingSMS", "cyleniaNobatDehi" },
            { "txtIP", "SettingSMS", "ip" }, { "txtPortNo", "SettingSMS", "portNo" }, { "txtPinCode", "SettingSMS", "pinCode" },
            { "cbPort", "SettingSMS", "port" }, { "cbSpeed", "SettingSMS", "speed" }, { "cbTextType", "SettingSMS", "textType" },
            { "apiKeySMSIRTextBox", "SettingSMS", "apiKeySMSIR" }, { "secretKeySMSIRTextBox", "SettingSMS", "secretKeySMSIR" },
            { "lineNoSMSIRTextBox", "SettingSMS", "lineNoSMSIR" }, { "farazLineNoTextBox", "SettingSMS", "lineNoFaraz" },
            { "farazUserNameTextBox", "SettingSMS", "userNameFaraz" }, { "farazPasswordTextBox", "SettingSMS", "passwordFaraz" },
            { "farazApiKeyTxt", "SettingSMS", "farazApiKey" }, { "telegramTokenTxt", "SettingSMS", "telegramToken" },
            { "cbModemCompany", "SettingSMS", "modemCompany" }, { "radDropDownList5", "SettingSMS", "protocol" },
            { "radDropDownList6", "SettingSMS", "mode" }, { "checkBox40", "SettingSMS", "daryaftDel" },
            { "checkBox46", "SettingSMS", "pishFactorForooshNewModir" },
            { "textBox1", "SettingPublic1", "vahedPooli" }, { "radDropDownList2", "SettingPublic1", "barcodeType" },
            { "comboBox2", "SettingPublic1", "customizationName" }, { "comboBox3", "SettingPublic1", "brandCharacter" },
            { "integerInput24", "SettingCRM", "foriTime" }, { "radDropDownList7", "SettingCRM", "foriType" },
            { "nTextBox1", "settingSelleTra", "mfMinPrice" },
        };

        // radio button, table, column, the value kept when it is chosen.
        private static readonly string[,] choiceMap =
        {
            { "radioButton1", "SettingKhazaneh", "sanadHesabdariType", "1" }, { "radioButton2", "SettingKhazaneh", "sanadHesabdariType", "2" },
            { "radioButton4", "SettingForoosh", "sanadHesabdariType", "1" }, { "radioButton3", "SettingForoosh", "sanadHesabdariType", "2" },
            { "radioButton57", "SettingForoosh", "sanadHesabdariType", "0" },
            { "radioButton6", "SettingKharid", "sanadHesabdariType", "1" }, { "radioButton5", "SettingKharid", "sanadHesabdariType", "2" },
            { "radioButton58", "SettingKharid", "sanadHesabdariType", "0" },
            { "radioButton8", "settingBForoosh", "sanadHesabdariType", "1" }, { "radioButton7", "settingBForoosh", "sanadHesabdariType", "2" },
            { "radioButton10", "settingBKharid", "sanadHesabdariType", "1" }, { "radioButton9", "settingBKharid", "sanadHesabdariType", "2" },
            { "radioButton12", "settingTakhfifat", "sanadHesabdariType", "1" }, { "radioButton11", "settingTakhfifat", "sanadHesabdariType", "2" },
            { "radioButton14", "settingAF", "sanadHesabdariType", "1" }, { "radioButton13", "settingAF", "sanadHesabdariType", "2" },
            { "radioButton21", "SettingHazinehHamlTotal", "sanadHesabdariType", "1" }, { "radioButton20", "SettingHazinehHamlTotal", "sanadHesabdariType", "2" },
            { "radioButton31", "SettingHazinehServiceTotal", "sanadHesabdariType", "1" }, { "radioButton30", "SettingHazinehServiceTotal", "sanadHesabdariType", "2" },
            { "radioButton37", "settingHazinehZayeat", "sanadHesabdariType", "1" }, { "radioButton36", "settingHazinehZayeat", "sanadHesabdariType", "2" },
            { "radioButton48", "SettingForoosh", "sanadHesabdariVisitor", "1" }, { "radioButton47", "SettingForoosh", "sanadHesabdariVisitor", "2" },
            { "radioButton43", "SettingForoosh", "sanadHesabdariVisitor", "0" },
            { "radioButton59", "SettingPublic1", "tolidSanadHesabdariType", "1" }, { "radioButton44", "SettingPublic1", "tolidSanadHesabdariType", "2" },
            { "radioButton46", "settingCylenia", "sanadHesabdariTamirkarType", "1" }, { "radioButton45", "settingCylenia", "sanadHesabdariTamirkarType", "2" },
            { "radioButton52", "settingCylenia", "sanadHesabdariBKhadamat", "1" }, { "radioButton51", "settingCylenia", "sanadHesabdariBKhadamat", "2" },
            { "radioButton54", "settingCylenia", "sanadHesabdariTakhfifat", "1" }, { "radioButton53", "settingCylenia", "sanadHesabdariTakhfifat", "2" },
            { "radioButton55", "settingCylenia", "receptionCustomerHistory", "0" }, { "radioButton56", "settingCylenia", "receptionCustomerHistory", "1" },
            { "radioButton17", "SettingBahayeTamamShodeh", "type", "fifo" }, { "radioButton18", "SettingBahayeTamamShodeh", "type", "average" },
            { "radioButton19", "SettingBahayeTamamShodeh", "type", "lifo" },
            { "radioButton26", "settingSabtMojoodi", "type", "advari" }, { "radioButton27", "settingSabtMojoodi", "type", "daemi" },
            { "radioButton32", "settingSelleTra", "afCalc", "1" }, { "radioButton33", "settingSelleTra", "afCalc", "2" },
            { "radioButton34", "settingSelleTra", "afCalc", "3" }, { "radioButton35", "settingSelleTra", "afCalc", "4" },
            { "radioButton42", "SettingKhazaneh", "daryaftPriceInsertType", "1" }, { "radioButton39", "SettingKhazaneh", "daryaftPriceInsertType", "2" },
            { "radioButton22", "SettingPublic1", "customization", "0" }, { "radioButton23", "SettingPublic1", "customization", "1" },
            { "radioButton41", "SettingPublic1", "brandShowType", "1" }, { "radioButton40", "SettingPublic1", "brandShowType", "2" },
            { "radioButton38", "SettingPublic1", "brandShowType", "3" },
        };

        /// <summary>
        /// The parameterless constructor runs first through this(), and only then is area kept for
        /// Setting_Shown.
        /// </summary>
        public Setting(string area)
            : this()
        {
            this.area = area;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Reading and keeping values

        /// <summary>
        /// Keeps one value in the fiscal period's row of a settings table, adding the row when there is none.
        /// </summary>
        public static void SaveValue(string table, string column, object value)
        {
            // One row per table and fiscal period. With no row yet, one is inserted holding fpCode
            // and only this column; later calls update that row. For example, the first
            // SaveValue("SettingSMS", "ip", ...) of a new period inserts the row, and a later save
            // of "port" updates it. Table and column go into the SQL text as they are, while only
            // fpCode and the value are parameters, so callers pass names taken from the maps or
            // from fixed strings in this file.
            if (ParamSql.Select("select pk from " + table + " where fpCode = @p0", PublicVars.fpCode).Rows.Count == 0)
                ParamSql.Execute("insert into " + table + "(fpCode," + column + ") values(@p0,@p1)", PublicVars.fpCode, value);
            else
                ParamSql.Execute("update " + table + " set " + column + " = @p1 where fpCode = @p0", PublicVars.fpCode, value);
        }

        /// <summary>
        /// The value kept in the fiscal period's row of a settings table, "" when there is none.
        /// </summary>
        public static string LoadValue(string table, string column)
        {
            // The same naming rule as in SaveValue applies; the value returned is the first column
            // of the first row.
            DataTable dt = ParamSql.Select("select " + column + " from " + table + " where fpCode = @p0", PublicVars.fpCode);
            // No row gives "", and a stored null also gives "" because DBNull's ToString is empty,
            // so callers see both as no value.
            return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
        }

        private Control Find(string name)
        {
            // Searches nested children too, since the setting controls sit inside tab panels and
            // group panels. The first match is used, and null marks a name not on this form, which
            // the map loops skip.
            Control[] found = Controls.Find(name, true);
            return found.Length == 0 ? null : found[0];
        }

        // The brands' separator that the stock report reads as "space" is shown as the first item of comboBox3.
        private const string space = "جای خالی";

        /// <summary>
        /// Gives the value written for a control. A check box gives 1 or 0, an IntegerInput its
        /// Value, an NTextBox its SimpleText, and anything else its trimmed Text. The separator
        /// item is turned back into "space", the reverse of what LoadValues does.
        /// </summary>
        private static object ValueOf(Control c)
        {
            if (c is CheckBox)
                return ((CheckBox)c).Checked ? 1 : 0;
            if (c is DevComponents.Editors.IntegerInput)
                return ((DevComponents.Editors.IntegerInput)c).Value;
            if (c is NumericTextBox.NTextBox)
                return ((NumericTextBox.NTextBox)c).SimpleText;
            return c.Text.Trim() == space ? "space" : c.Text.Trim();
        }

        private void LoadValues()
        {
            // Set before any control changes and cleared only at the end. An exception in between
            // leaves it true, and from then on SaveControl writes nothing.
            loading = true;
            for (int i = 0; i < valueMap.GetLength(0); i++)
            {
                Control c = Find(valueMap[i, 0]);
                if (c == null) continue;
                // One query per entry, each read from the fiscal period's row of that entry's
                // table.
                string value = LoadValue(valueMap[i, 1], valueMap[i, 2]);
                // Only "1" checks a box; "0", "" or a missing row leave it unchecked. Controls
                // that are neither check boxes nor IntegerInputs get the stored text, with "space"
                // shown as the combo's separator item.
                if (c is CheckBox)
                    ((CheckBox)c).Checked = value == "1";
                else if (c is DevComponents.Editors.IntegerInput)
                {
                    int n;
                    // TryParse leaves n at 0 when it fails, so an empty or missing value shows 0.
                    int.TryParse(value, out n);
                    ((DevComponents.Editors.IntegerInput)c).Value = n;
                }
                else
                    c.Text = value == "space" ? space : value;
            }
            for (int i = 0; i < choiceMap.GetLength(0); i++)
            {
                RadioButton r = Find(choiceMap[i, 0]) as RadioButton;
                // A radio button is checked only when the stored value equals its own, so
                // SettingBahayeTamamShodeh.type "average" checks radioButton18. When nothing
                // matches, for example with no row yet, no button of that group is changed here.
                if (r != null && LoadValue(choiceMap[i, 1], choiceMap[i, 2]) == choiceMap[i, 3])
                    r.Checked = true;
            }
            // The opening voucher date is read from SettingPublic, not SettingPublic1;
            // buttonX5_Click writes it.
            calendar1.SetDate(LoadValue("SettingPublic", "eftetahiyehDate"));
            DataTable logo = ParamSql.Select("select printLogo from SettingPublic1 where fpCode = @p0", PublicVars.fpCode);
            // A null printLogo leaves the picture box empty. The MemoryStream is not disposed,
            // because Image.FromStream needs its stream open for as long as the image is used.
            if (logo.Rows.Count > 0 && logo.Rows[0][0] != DBNull.Value)
            {
                printLogo = (byte[])logo.Rows[0][0];
                pictureBox1.Image = Image.FromStream(new System.IO.MemoryStream(printLogo));
            }
            // These four come from PublicVars rather than from the maps. They are set while
            // loading is still true, so their change events do not call the PublicVars setters
            // back.
            textBox2.Text = PublicVars.staticPathForFactorConvert;
            checkBox36.Checked = PublicVars.smsServer == 1;
            checkBox72.Checked = PublicVars.telegramServer == 1;
            checkBox20.Checked = PublicVars.showManfiInStart == 1;
            loading = false;
        }

        /// <summary>
        /// Keeps the value of the control that changed; a radio button keeps its value only when chosen.
        /// </summary>
        private void SaveControl(object sender)
        {
            // The change events raised during LoadValues stop here.
            if (loading) return;
            Control c = (Control)sender;
            // These three go through PublicVars setters and return before the maps are searched,
            // so they never reach the settings tables.
            if (c == checkBox36) { PublicVars.setSMSServer(checkBox36.Checked ? 1 : 0); return; }
            if (c == checkBox72) { PublicVars.setTelegramServer(checkBox72.Checked ? 1 : 0); return; }
            if (c == checkBox20) { PublicVars.setShowManfiInStart(checkBox20.Checked ? 1 : 0); return; }
            // The loop does not stop at the first match, so a name listed twice in valueMap is
            // written to each of its columns. A control found in neither map stores nothing.
            for (int i = 0; i < valueMap.GetLength(0); i++)
                if (valueMap[i, 0] == c.Name)
                    SaveValue(valueMap[i, 1], valueMap[i, 2], ValueOf(c));
            // Choosing a radio button raises CheckedChanged on the button that lost the check and
            // on the one that gained it, and only the checked one writes. Picking radioButton18
            // over radioButton17 ignores 17 and stores "average" in SettingBahayeTamamShodeh.type.
            RadioButton r = c as RadioButton;
            if (r == null || !r.Checked) return;
            for (int i = 0; i < choiceMap.GetLength(0); i++)
                if (choiceMap[i, 0] == c.Name)
                    SaveValue(choiceMap[i, 1], choiceMap[i, 2], choiceMap[i, 3]);
        }

        /// <summary>
        /// Writes every mapped control on the form, whatever tab it sits on, with one SaveValue per
        /// entry. For each choice group only the checked button writes, so a group with none
        /// checked keeps its stored value. The opening date, the letterhead, the three PublicVars
        /// boxes and the region tables are not written here.
        /// </summary>
        private void SaveAll()
        {
            for (int i = 0; i < valueMap.GetLength(0); i++)
            {
                Control c = Find(valueMap[i, 0]);
                if (c != null)
                    SaveValue(valueMap[i, 1], valueMap[i, 2], ValueOf(c));
            }
            for (int i = 0; i < choiceMap.GetLength(0); i++)
            {
                RadioButton r = Find(choiceMap[i, 0]) as RadioButton;
                if (r != null && r.Checked)
                    SaveValue(choiceMap[i, 1], choiceMap[i, 2], choiceMap[i, 3]);
            }
        }

        private void SaveAllClick()
        {
            SaveAll();
            Class1.SuccessMessage();
        }

        /// <summary>
        /// Keeps the colour picked for an invoice type's header in its prefixed columns of settingSelleTra.
        /// </summary>
        private void PickColor(string prefix)
        {
            // Cancelling the dialog keeps the stored colour. Five columns are written for the
            // prefix; for "f" these are fA, fR, fG and fB as integers from 0 to 255, plus fColor.
            // fColor takes Color.Name, which for a colour without a name is its ARGB value in hex.
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            Color color = colorDialog1.Color;
            SaveValue("settingSelleTra", prefix + "A", (int)color.A);
            SaveValue("settingSelleTra", prefix + "R", (int)color.R);
            SaveValue("settingSelleTra", prefix + "G", (int)color.G);
            SaveValue("settingSelleTra", prefix + "B", (int)color.B);
            SaveValue("settingSelleTra", prefix + "Color", color.Name);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Highlights the focused field; FieldLeave sets White rather than restoring the colour the
        /// field had before.
        /// </summary>
        private void FieldEnter(object sender)
        {
            ((Control)sender).BackColor = Color.Yellow;
        }

        private void FieldLeave(object sender)
        {
            ((Control)sender).BackColor = Color.White;
        }

        private void FieldKeyDown(object sender, KeyEventArgs e)
        {
            // Return moves the focus forward in tab order among tab stops, into nested containers,
            // and wraps after the last control; other keys are left alone.
            if (e.KeyCode == Keys.Return)
                SelectNextControl((Control)sender, true, true, true, true);
        }

        #endregion

        #region Form

        private void Setting_Load(object sender, EventArgs e)
        {
            // LoadValues runs first so the maps fill the controls under the loading flag. The
            // three toolStripButton calls then load the sent SMS history, the SMS queue and the
            // unsent Telegram messages into their grids.
            LoadValues();
            RefreshPricePolicy();
            RefreshHolidays();
            RefreshBrands();
            toolStripButton11_Click(sender, e);
            toolStripButton14_Click(sender, e);
            toolStripButton27_Click(sender, e);
            RefreshEmails();
        }

        private void Setting_Shown(object sender, EventArgs e)
        {
            // The caller names the area to open: "khazaneh", "selletra" or "hesabdari".
            if (area == "khazaneh") radListControl1.SelectedIndex = 0;
            // Runs after Load, so the values are already in place. The list index set here matches
            // the tab at the same position in radListControl1_SelectedIndexChanged's array: 0
            // khazaneh, 1 foroosh, 4 hesabdari. Any other area, empty included, sets nothing.
            if (area == "selletra") radListControl1.SelectedIndex = 1;
            if (area == "hesabdari") radListControl1.SelectedIndex = 4;
        }

        private void Setting_Activated(object sender, EventArgs e)
        {
        }

        private void Setting_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the screen. Any other key goes to MainForm.MainForm.CallHotWideKey as
            // its integer key code.
            if (e.KeyCode == Keys.Escape)
                Close();
            else
                MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        private void radListControl1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The array's order fixes which list position opens which tab: position 4 opens
            // hesabdari and position 7 opens crm. A position outside the array, such as -1 with
            // nothing selected, leaves the tab unchanged.
            DevComponents.DotNetBar.TabItem[] areas = { khazaneh, foroosh, ashkhas, publicSetting, hesabdari, CyleNia, maleEvbera, crm };
            if (radListControl1.SelectedIndex >= 0 && radListControl1.SelectedIndex < areas.Length)
                tabControl1.SelectedTab = areas[radListControl1.SelectedIndex];
        }

        #endregion


        #region Email

        /// <summary>
        /// The SMTP servers of the fiscal period in grid1, and the sender accounts on them in grid2.
        /// </summary>
        private void RefreshEmails()
        {
            // Both grids are cleared and refilled from the fiscal period's rows. Values go in by
            // column position, so the grids' column order must keep the pk and pk2 cells that the
            // buttons read by name in the positions these Add calls fill.
            grid1.Rows.Clear();
            foreach (DataRow row in ParamSql.Select("select pk, smtp from SMTP where fpCode = @p0", PublicVars.fpCode).Rows)
                grid1.Rows.Add(row["smtp"], row["pk"]);
            grid2.Rows.Clear();
            // The left join keeps a sender account whose SMTP row is gone, shown with an empty
            // server.
            foreach (DataRow row in ParamSql.Select("select SenderEmail.pk, SenderEmail.email, SMTP.smtp from SenderEmail left join SMTP on SMTP.pk = SenderEmail.smtp where SenderEmail.fpCode = @p0", PublicVars.fpCode).Rows)
                grid2.Rows.Add(row["email"], row["smtp"], row["pk"]);
        }

        private void buttonX6_Click_1(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes, and the grids are then re-read
            // to show what it changed.
            using (EmailAccountDefine define = new EmailAccountDefine(0))
                define.ShowDialog();
            RefreshEmails();
        }

        private void buttonX15_Click(object sender, EventArgs e)
        {
            // With no row chosen, a message is shown instead; otherwise the chosen SMTP row's pk
            // is passed to EmailAccountDefine.
            if (grid1.CurrentRow == null)
            {
                MessageBox.Show("لطفا SMTP را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            using (EmailAccountDefine define = new EmailAccountDefine(Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value)))
                define.ShowDialog();
            RefreshEmails();
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null) return;
            // Only the SMTP row is deleted. Sender accounts pointing at it stay and appear with an
            // empty server through the left join in RefreshEmails.
            ParamSql.Execute("delete from SMTP where pk = @p0", grid1.CurrentRow.Cells["pk"].Value);
            RefreshEmails();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentRow == null) return;
            // grid2's key column is pk2, not pk.
            ParamSql.Execute("delete from SenderEmail where pk = @p0", grid2.CurrentRow.Cells["pk2"].Value);
            RefreshEmails();
        }

        #endregion

        #region Sale price policies

        /// <summary>
        /// The sale price policies of the fiscal period in grid10, in the order they are tried.
        /// </summary>
        private void RefreshPricePolicy()
        {
            grid10.Rows.Clear();
            // Ordering by priority makes grid row order the priority order, which MovePricePolicy
            // relies on to find the neighbour to swap with.
            foreach (DataRow row in ParamSql.Select("select pk,typeText,priority from SettingForooshPricePolicy where fpCode = @p0 order by priority", PublicVars.fpCode).Rows)
                grid10.Rows.Add(row["typeText"], row["priority"], row["pk"]);
        }

        private void AddPricePolicy(string type, string typeText)
        {
            // A type already listed is not added twice. A new one gets the row count + 1 as its
            // priority, so with three policies it is stored with 4 and appears last. The grid is
            // re-read either way.
            DataTable dt = ParamSql.Select("select type from SettingForooshPricePolicy where fpCode = @p0", PublicVars.fpCode);
            if (dt.Select("type = '" + type + "'").Length == 0)
                ParamSql.Execute("insert into SettingForooshPricePolicy(type,priority,fpCode,typeText) values(@p0,@p1,@p2,@p3)", type, dt.Rows.Count + 1, PublicVars.fpCode, typeText);
            RefreshPricePolicy();
        }

        /// <summary>
        /// Swaps the priority of the chosen policy with the one above (-1) or below (+1) it.
        /// </summary>
        private void MovePricePolicy(int step)
        {
            if (grid10.CurrentRow == null) return;
            // Both priorities are read from the grid before either update, so the two updates swap
            // them. Moving the row at index 2 (priority 3) up with step -1 stores 2 in it and 3 in
            // the row at index 1. The first row moving up, or the last moving down, returns
            // without a change.
            int i = grid10.CurrentRow.Index;
            int j = i + step;
            if (j < 0 || j >= grid10.Rows.Count) return;
            ParamSql.Execute("update SettingForooshPricePolicy set priority = @p0 where pk = @p1", grid10.Rows[j].Cells["priority10"].Value, grid10.Rows[i].Cells["pk10"].Value);
            ParamSql.Execute("update SettingForooshPricePolicy set priority = @p0 where pk = @p1", grid10.Rows[i].Cells["priority10"].Value, grid10.Rows[j].Cells["pk10"].Value);
            RefreshPricePolicy();
            // After the re-read the moved policy sits at index j. Making it current keeps it
            // selected, so repeated clicks keep moving the same policy.
            grid10.CurrentCell = grid10.Rows[j].Cells["type10"];
        }

        /// <summary>
        /// Each menu item adds its own policy type, and the item's text is kept as typeText for
        /// display.
        /// </summary>
        private void حداقلقیمتفروشToolStripMenuItem_Click(object sender, EventArgs e) { AddPricePolicy("minForooshPrice", ((ToolStripItem)sender).Text); }
        private void نرخارزToolStripMenuItem_Click(object sender, EventArgs e) { AddPricePolicy("arz", ((ToolStripItem)sender).Text); }
        private void فیقبلبههمینشخصToolStripMenuItem_Click(object sender, EventArgs e) { AddPricePolicy("lastPriceCustomer", ((ToolStripItem)sender).Text); }
        private void آخرینفروشدربازارToolStripMenuItem_Click(object sender, EventArgs e) { AddPricePolicy("lastForooshBazar", ((ToolStripItem)sender).Text); }
        private void آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem_Click(object sender, EventArgs e) { AddPricePolicy("lastKharidSood", ((ToolStripItem)sender).Text); }
        private void قیمتگذاریپویاToolStripMenuItem_Click(object sender, EventArgs e) { AddPricePolicy("pooya", ((ToolStripItem)sender).Text); }
        /// <summary>
        /// Moves the chosen policy one place up or down in the priority order.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e) { MovePricePolicy(-1); }
        private void toolStripButton20_Click(object sender, EventArgs e) { MovePricePolicy(1); }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            if (grid10.CurrentRow == null) return;
            // The remaining policies are not renumbered, but their relative order stays the same.
            ParamSql.Execute("delete from SettingForooshPricePolicy where pk = @p0", grid10.CurrentRow.Cells["pk10"].Value);
            RefreshPricePolicy();
        }

        #endregion

        private void radioButton23_CheckedChanged(object sender, EventArgs e)
        {
            // comboBox2 can be edited only while radioButton23 is chosen; this handler stores
            // nothing itself.
            comboBox2.Enabled = radioButton23.Checked;
        }

        /// <summary>
        /// Keeps the default date of the opening voucher (SettingPublic.eftetahiyehDate).
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Kept apart from SaveAll, which does not include this date. The calendar's text is
            // stored as it is, empty included.
            SaveValue("SettingPublic", "eftetahiyehDate", calendar1.GetDate());
            Class1.SuccessMessage();
        }



        #region Message queues

        /// <summary>
        /// The rows of a grid whose check box column (the first) is ticked.
        /// </summary>
        private static System.Collections.Generic.List<DataGridViewRow> Ticked(DataGridView grid)
        {
            var rows = new System.Collections.Generic.List<DataGridViewRow>();
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToBoolean(row.Cells[0].Value ?? false))
                    rows.Add(row);
            return rows;
        }

        // The text messages sent (SMSHistory).
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Newest first by pk. The left join keeps messages whose user row is missing.
            radGridView1.DataSource = ParamSql.Select("select SMSHistory.text,SMSHistory.mobile,users.UserName as userName,SMSHistory.ip,SMSHistory.computerName,SMSHistory.date,SMSHistory.time,SMSHistory.status,SMSHistory.pk from SMSHistory left join users on users.pk = SMSHistory.userPK where SMSHistory.fpCode = @p0 order by SMSHistory.pk desc", PublicVars.fpCode);
        }

        // Sends the ticked messages again: each goes back into the queue.
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Class1 c = new Class1();
            foreach (DataGridViewRow row in Ticked(radGridView1))
                c.SendSMSToBuffer("", "setting", 0, 0, row.Cells["text"].Value.ToString(), row.Cells["mobile"].Value.ToString(), 0, PublicVars.fpCode);
            Class1.SuccessMessage();
        }

        // The text messages waiting to be sent (smsBuffer).
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // Oldest first by pk; the reserve column shows which entries are held.
            radGridView2.DataSource = ParamSql.Select("select smsBuffer.text,smsBuffer.mobile,smsBuffer.sendDateTime,smsBuffer.reserve,users.UserName as userName,smsBuffer.ip,smsBuffer.computerName,smsBuffer.pk from smsBuffer left join users on users.pk = smsBuffer.userPK where smsBuffer.fpCode = @p0 order by smsBuffer.pk", PublicVars.fpCode);
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            // Ticked entries are deleted with one query each, and then the grid is re-read.
            foreach (DataGridViewRow row in Ticked(radGridView2))
                ParamSql.Execute("delete from smsBuffer where pk = @p0", row.Cells["pk"].Value);
            toolStripButton14_Click(sender, e);
        }

        // A message held (reserved) goes back to the sender.
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in Ticked(radGridView2))
                ParamSql.Execute("update smsBuffer set reserve = 0 where pk = @p0", row.Cells["pk"].Value);
            toolStripButton14_Click(sender, e);
        }

        // The Telegram messages not sent yet (SMHistory).
        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            // The column aliases must match the grid's column names, since the buttons read the
            // "pk4" cell.
            radGridView4.DataSource = ParamSql.Select("select messageText as messagetext,sanadType as type,busy,pk as pk4 from SMHistory where smType = 'telegram' and sent = 0 and fpCode = @p0 order by pk", PublicVars.fpCode);
        }

        private void toolStripButton28_Click(object sender, EventArgs e)
        {
            // Ticked Telegram messages are deleted outright, and then the list is re-read.
            foreach (DataGridViewRow row in Ticked(radGridView4))
                ParamSql.Execute("delete from SMHistory where pk = @p0", row.Cells["pk4"].Value);
            toolStripButton27_Click(sender, e);
        }

        // A message marked busy by a send that did not end goes back to the sender.
        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in Ticked(radGridView4))
                ParamSql.Execute("update SMHistory set busy = 0 where pk = @p0", row.Cells["pk4"].Value);
            toolStripButton27_Click(sender, e);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Does the same as toolStripButton30_Click for the current row alone, ticked or not.
            if (radGridView4.CurrentRow == null) return;
            ParamSql.Execute("update SMHistory set busy = 0 where pk = @p0", radGridView4.CurrentRow.Cells["pk4"].Value);
            toolStripButton27_Click(sender, e);
        }

        // The folder invoices are turned into pictures in, kept for this computer.
        private void buttonX68_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
            // Stored through a PublicVars setter, not the settings tables. textBox2 is not in
            // valueMap, so SaveAll does not touch it.
            textBox2.Text = folderBrowserDialog1.SelectedPath;
            PublicVars.setStaticPathForFactorConvert(textBox2.Text);
        }

        // The folder the documents' pictures are kept in.
        private void buttonX49_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
            // textBox7 is also in valueMap as SettingPublic1.asnadPicPath, so it is saved here at
            // once and again by any SaveAll.
            textBox7.Text = folderBrowserDialog1.SelectedPath;
            SaveValue("SettingPublic1", "asnadPicPath", textBox7.Text);
        }

        private void حذفازبافرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the current Telegram row alone, ticked or not.
            if (radGridView4.CurrentRow == null) return;
            ParamSql.Execute("delete from SMHistory where pk = @p0", radGridView4.CurrentRow.Cells["pk4"].Value);
            toolStripButton27_Click(sender, e);
        }

        #endregion

        #region Message texts

        // The text sent for the event picked (smsPattern.part is the item's Tag).
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (radDropDownList1.SelectedItem == null) return;
            // Each item's Tag is its smsPattern.part, and an event without a stored text clears
            // the box.
            DataTable dt = ParamSql.Select("select pattern from smsPattern where part = @p0 and fpCode = @p1", radDropDownList1.SelectedItem.Tag.ToString(), PublicVars.fpCode);
            richTextBox2.Text = dt.Rows.Count == 0 ? string.Empty : dt.Rows[0]["pattern"].ToString();
        }

        private void buttonX41_Click(object sender, EventArgs e)
        {
            if (radDropDownList1.SelectedItem == null) return;
            string part = radDropDownList1.SelectedItem.Tag.ToString();
            // Deleting before inserting keeps at most one text per part and fiscal period. An
            // empty box is stored as an empty text.
            ParamSql.Execute("delete from smsPattern where part = @p0 and fpCode = @p1", part, PublicVars.fpCode);
            ParamSql.Execute("insert into smsPattern(part,fpCode,pattern) values(@p0,@p1,@p2)", part, PublicVars.fpCode, richTextBox2.Text);
            Class1.SuccessMessage();
        }

        // Puts the sign of the value picked into the text.
        private void grid6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grid6.CurrentRow == null) return;
            // The symbol replaces the selection in richTextBox2, or goes in at the caret when
            // nothing is selected. A null cell inserts nothing, because Convert.ToString gives ""
            // for it.
            richTextBox2.SelectedText = Convert.ToString(grid6.CurrentRow.Cells["symbol6"].Value);
        }

        #endregion

        #region Holidays

        private void RefreshHolidays()
        {
            grid9.Rows.Clear();
            // Holidays are read without an fpCode filter, unlike the other lists here, and shown
            // in date order.
            foreach (DataRow row in ParamSql.Select("select date from holidays order by date").Rows)
                grid9.Rows.Add(row["date"]);
        }

        private void buttonX52_Click(object sender, EventArgs e)
        {
            string date = calendar2.GetDate();
            // An empty calendar does nothing. Deleting the date before inserting it keeps the date
            // from being listed twice.
            if (date == string.Empty) return;
            ParamSql.Execute("delete from holidays where date = @p0", date);
            ParamSql.Execute("insert into holidays(date) values(@p0)", date);
            RefreshHolidays();
            RefreshBrands();
        }

        private void buttonX53_Click(object sender, EventArgs e)
        {
            if (grid9.CurrentRow == null) return;
            // The grid's date9 cell names the holiday to delete.
            ParamSql.Execute("delete from holidays where date = @p0", Convert.ToString(grid9.CurrentRow.Cells["date9"].Value));
            RefreshHolidays();
            RefreshBrands();
        }

        #endregion

        #region Car service appointments

        private void RefreshBrands()
        {
            // Clearing the items drops the selection. Each item's Tag carries the brand's pk,
            // which the appointment handlers pass as brandPK.
            radDropDownList3.Items.Clear();
            foreach (DataRow row in ParamSql.Select("select pk,description from carBrand where fpCode = @p0 order by description", PublicVars.fpCode).Rows)
            {
                var item = new Telerik.WinControls.UI.RadListDataItem();
                item.Text = row["description"].ToString();
                item.Tag = row["pk"];
                radDropDownList3.Items.Add(item);
            }
        }

        // The working hours, the length of one appointment and the cars taken in it, for the brand picked.
        private void radDropDownList3_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (radDropDownList3.SelectedItem == null) return;
            // A brand with no stored row shows empty times and zeros, so picking it starts a fresh
            // entry.
            DataTable dt = ParamSql.Select("select * from SettingCyleniaNobatdehi where brandPK = @p0 and fpCode = @p1", radDropDownList3.SelectedItem.Tag, PublicVars.fpCode);
            time1.SetTime(dt.Rows.Count == 0 ? string.Empty : dt.Rows[0]["time1"].ToString());
            time2.SetTime(dt.Rows.Count == 0 ? string.Empty : dt.Rows[0]["time2"].ToString());
            integerInput18.Value = dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["timeLen"]);
            integerInput19.Value = dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["quantity"]);
        }

        private void buttonX47_Click(object sender, EventArgs e)
        {
            if (radDropDownList3.SelectedItem == null) return;
            // Deleting before inserting keeps one row per brand and fiscal period. The times are
            // stored as GetTime returns them, with integerInput18 and integerInput19 as timeLen
            // and quantity.
            ParamSql.Execute("delete from SettingCyleniaNobatdehi where brandPK = @p0 and fpCode = @p1", radDropDownList3.SelectedItem.Tag, PublicVars.fpCode);
            ParamSql.Execute("insert into SettingCyleniaNobatdehi(fpCode,brandPK,time1,time2,timeLen,quantity) values(@p0,@p1,@p2,@p3,@p4,@p5)",
                PublicVars.fpCode, radDropDownList3.SelectedItem.Tag, time1.GetTime(), time2.GetTime(), integerInput18.Value, integerInput19.Value);
            Class1.SuccessMessage();
        }

        #endregion

        #region Letterhead

        // The letterhead picture printed at the top of the reports (SettingPublic1.printLogo).
        private void buttonX9_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the current picture.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // The file's bytes are kept in printLogo and shown, but are stored only when
            // buttonX10_Click runs.
            printLogo = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
            pictureBox1.Image = Image.FromStream(new System.IO.MemoryStream(printLogo));
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
            // The cast to object lets ?? choose between byte[] and DBNull, so a null printLogo
            // stores a database null.
            SaveValue("SettingPublic1", "printLogo", (object)printLogo ?? DBNull.Value);
            Class1.SuccessMessage();
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            // Clears the picture in memory, on screen and in the database at once, without waiting
            // for buttonX10_Click.
            printLogo = null;
            pictureBox1.Image = null;
            SaveValue("SettingPublic1", "printLogo", DBNull.Value);
        }

        #endregion

        #region Controls
        /// <summary>
        /// Text fields share three helpers: Enter highlights the field, Leave turns it white, and
        /// Return in KeyDown moves on to the next field.
        /// </summary>
        private void apiKeySMSIRTextBox_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void apiKeySMSIRTextBox_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void apiKeySMSIRTextBox_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// The save buttons on the various tabs all call SaveAllClick, so any one of them writes
        /// every mapped setting of every tab, not only the settings on its own tab.
        /// </summary>
        private void buttonX12_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX13_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX14_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX16_Click(object sender, EventArgs e) { SaveAllClick(); }
        /// <summary>
        /// The colour buttons come in pairs that share one prefix, so both buttons of a pair set
        /// the same header colour columns.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e) { PickColor("f"); }
        private void buttonX18_Click(object sender, EventArgs e) { PickColor("f"); }
        private void buttonX19_Click(object sender, EventArgs e) { PickColor("k"); }
        private void buttonX20_Click(object sender, EventArgs e) { PickColor("k"); }
        private void buttonX21_Click(object sender, EventArgs e) { PickColor("bk"); }
        private void buttonX22_Click(object sender, EventArgs e) { PickColor("bk"); }
        private void buttonX23_Click(object sender, EventArgs e) { PickColor("bf"); }
        private void buttonX24_Click(object sender, EventArgs e) { PickColor("bf"); }
        private void buttonX25_Click(object sender, EventArgs e) { PickColor("da"); }
        private void buttonX26_Click(object sender, EventArgs e) { PickColor("da"); }
        private void buttonX27_Click(object sender, EventArgs e) { PickColor("pa"); }
        private void buttonX28_Click(object sender, EventArgs e) { PickColor("pa"); }
        private void buttonX29_Click(object sender, EventArgs e) { PickColor("pishf"); }
        private void buttonX30_Click(object sender, EventArgs e) { PickColor("pishf"); }
        private void buttonX32_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX36_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX37_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX3_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX40_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX42_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX43_Click_1(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX48_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX4_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX50_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX51_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX54_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX59_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX60_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX63_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX64_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX65_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX66_Click(object sender, EventArgs e) { SaveAllClick(); }
        private void buttonX67_Click(object sender, EventArgs e) { SaveAllClick(); }
        /// <summary>
        /// Return in the holiday calendar moves on to the next control.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void cbPort_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void cbPort_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void cbPort_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void cbSpeed_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void cbSpeed_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void cbSpeed_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void cbTextType_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void cbTextType_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void cbTextType_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// Each check box change goes through SaveControl and is stored at once. A check box that
        /// is absent from valueMap and is not one of SaveControl's three PublicVars cases stores
        /// nothing.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox12_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox13_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox14_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox15_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox16_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox17_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox18_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox19_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox1_CheckedChanged_1(object sender, EventArgs e) { SaveControl(sender); }
        /// <summary>
        /// checkBox20 is one of the three boxes sent to PublicVars instead of a settings table.
        /// </summary>
        private void checkBox20_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox21_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox22_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox23_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox24_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox25_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox26_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox28_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox29_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox2_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox33_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox35_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        /// <summary>
        /// checkBox36 goes to PublicVars.setSMSServer rather than to the SettingSMS table.
        /// </summary>
        private void checkBox36_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox37_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox38_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox39_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox3_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox41_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox42_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox47_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox48_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox49_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox4_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox50_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox51_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox52_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox53_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox54_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox55_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox56_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox57_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox58_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox59_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox5_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox60_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox61_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox63_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox64_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox65_CheckedChanged_1(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox66_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox67_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox68_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox69_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox70_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        /// <summary>
        /// checkBox72 goes to PublicVars.setTelegramServer.
        /// </summary>
        private void checkBox72_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox73_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox74_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox75_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox76_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox8_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void checkBox9_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void comboBox1_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void comboBox1_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// comboBox2's value is stored by SaveAll as SettingPublic1.customizationName; these
        /// handlers only change its colour.
        /// </summary>
        private void comboBox2_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void comboBox2_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// The faraz and telegram fields are in valueMap under SettingSMS, so SaveAll stores them;
        /// these handlers only handle colour and focus.
        /// </summary>
        private void farazApiKeyTxt_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void farazApiKeyTxt_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void farazLineNoTextBox_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void farazLineNoTextBox_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void farazLineNoTextBox_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void farazPasswordTextBox_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void farazPasswordTextBox_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void farazPasswordTextBox_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void farazUserNameTextBox_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void farazUserNameTextBox_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void farazUserNameTextBox_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// Return in a grid moves the focus out of it to the next control.
        /// </summary>
        private void grid13_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        /// <summary>
        /// Each IntegerInput change is stored at once through SaveControl as its Value.
        /// </summary>
        private void integerInput10_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput12_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput13_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void integerInput13_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void integerInput13_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput14_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void integerInput14_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void integerInput14_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput15_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput16_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput17_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        /// <summary>
        /// integerInput18 and integerInput19 are not in valueMap; buttonX47_Click stores their
        /// values for the chosen brand.
        /// </summary>
        private void integerInput18_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void integerInput18_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void integerInput18_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void integerInput19_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void integerInput19_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void integerInput19_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void integerInput20_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput21_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput22_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput23_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void integerInput23_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void integerInput23_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void integerInput8_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void integerInput9_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void integerInput9_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void integerInput9_ValueChanged(object sender, EventArgs e) { SaveControl(sender); }
        /// <summary>
        /// ipAddressInput1 is stored by SaveAll as SettingPublic1.serverIP.
        /// </summary>
        private void ipAddressInput1_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void ipAddressInput1_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void lineNoSMSIRTextBox_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void lineNoSMSIRTextBox_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void lineNoSMSIRTextBox_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// nTextBox1 is stored by SaveAll as its SimpleText in settingSelleTra.mfMinPrice.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void nTextBox1_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// radDropDownList1 picks the event whose text is edited in richTextBox2.
        /// </summary>
        private void radDropDownList1_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void radDropDownList1_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void radGridView1_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void radGridView2_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void radGridView4_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        /// <summary>
        /// Each radio button change reaches SaveControl both for the button losing the check and
        /// for the one gaining it. Only the checked one writes its choiceMap value.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton11_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton12_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton13_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton14_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton17_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton18_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton19_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton1_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton20_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton21_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton24_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton25_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton26_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton27_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton2_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton30_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton31_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton32_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton33_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton34_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton35_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton36_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton37_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton39_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton3_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton42_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton43_CheckedChanged_1(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton44_CheckedChanged_1(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton45_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton46_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton47_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton48_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton4_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton51_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton52_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton53_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton54_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton55_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton56_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton57_CheckedChanged_1(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton58_CheckedChanged_1(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton59_CheckedChanged_1(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton5_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton6_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton7_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton8_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void radioButton9_CheckedChanged(object sender, EventArgs e) { SaveControl(sender); }
        private void richTextBox1_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        /// <summary>
        /// richTextBox2 holds the message text for the event picked in radDropDownList1, and
        /// buttonX41_Click saves it.
        /// </summary>
        private void richTextBox2_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void richTextBox2_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// secretKeySMSIRTextBox is stored by SaveAll as SettingSMS.secretKeySMSIR.
        /// </summary>
        private void secretKeySMSIRTextBox_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void secretKeySMSIRTextBox_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void secretKeySMSIRTextBox_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void telegramTokenTxt_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void telegramTokenTxt_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// textBox1 is stored by SaveAll as SettingPublic1.vahedPooli.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void textBox1_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void textBox4_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void textBox4_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void textBox4_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void textBox5_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void textBox5_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        /// <summary>
        /// Return in the appointment time controls moves on to the next field.
        /// </summary>
        private void time1_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void time21_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void time22_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void time2_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        /// <summary>
        /// txtIP, txtPortNo and txtPinCode are in valueMap under SettingSMS as ip, portNo and
        /// pinCode, so SaveAll stores them.
        /// </summary>
        private void txtIP_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void txtIP_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void txtIP_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void txtPinCode_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void txtPinCode_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void txtPinCode_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void txtPortNo_Enter(object sender, EventArgs e) { FieldEnter(sender); }
        private void txtPortNo_KeyDown(object sender, KeyEventArgs e) { FieldKeyDown(sender, e); }
        private void txtPortNo_Leave(object sender, EventArgs e) { FieldLeave(sender); }
        private void apiKeySMSIRTextBox_ImeModeChanged(object sender, EventArgs e) { }
        private void button1_Click(object sender, EventArgs e) { }
        private void button2_Click(object sender, EventArgs e) { }
        private void button3_Click(object sender, EventArgs e) { }
        private void buttonX2_Click(object sender, EventArgs e) { }
        private void buttonX31_Click(object sender, EventArgs e) { }
        private void buttonX33_Click(object sender, EventArgs e) { }
        private void buttonX38_Click(object sender, EventArgs e) { }
        private void buttonX39_Click(object sender, EventArgs e) { }
        private void buttonX46_Click(object sender, EventArgs e) { }
        private void buttonX55_Click(object sender, EventArgs e) { }
        private void buttonX56_Click(object sender, EventArgs e) { }
        private void buttonX57_Click(object sender, EventArgs e) { }
        private void buttonX58_Click(object sender, EventArgs e) { }
        private void buttonX61_Click(object sender, EventArgs e) { }
        private void buttonX62_Click(object sender, EventArgs e) { }
        private void calendar1_Load(object sender, EventArgs e) { }
        private void grid11_KeyUp(object sender, KeyEventArgs e) { }
        private void grid11_MouseClick(object sender, MouseEventArgs e) { }
        private void grid13_MouseDoubleClick(object sender, MouseEventArgs e) { }
        private void integerInput18_ImeModeChanged(object sender, EventArgs e) { }
        private void label48_Click(object sender, EventArgs e) { }
        private void label63_Click(object sender, EventArgs e) { }
        private void panel2_Paint(object sender, PaintEventArgs e) { }
        private void radDropDownList10_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) { }
        private void tabControl10_Click(object sender, EventArgs e) { }
        private void tabControl17_Click(object sender, EventArgs e) { }
        private void tabControl1_Click(object sender, EventArgs e) { }
        private void tabControl5_Click(object sender, EventArgs e) { }
        private void tabItem43_Click(object sender, EventArgs e) { }
        private void toolStripButton12_Click(object sender, EventArgs e) { }
        private void toolStripButton13_Click(object sender, EventArgs e) { }
        private void toolStripButton18_Click(object sender, EventArgs e) { }
        private void toolStripButton1_Click(object sender, EventArgs e) { }
        private void toolStripButton22_Click(object sender, EventArgs e) { }
        private void toolStripButton23_Click(object sender, EventArgs e) { }
        private void toolStripButton24_Click(object sender, EventArgs e) { }
        private void toolStripButton25_Click(object sender, EventArgs e) { }
        private void toolStripButton26_Click(object sender, EventArgs e) { }
        private void toolStripButton29_Click(object sender, EventArgs e) { }
        private void toolStripButton3_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem2_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) { }

        #endregion
    }
}
