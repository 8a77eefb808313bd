/*
 * Hover handlers turn the numeric code stored in a field's Tag into a description through the
 * Public.Class1 lookups, passing the shared Public.PublicVars.fpCode each time. They show that
 * text in two places: the form-wide label7 and a SuperTooltip on the hovered field. Each Moeen
 * lookup also takes the Tag of the kol field with the same number, so its text depends on two
 * fields, while the kol and Tafsili lookups read only the field's own Tag. Handlers for fields
 * numbered 5 and up wrap their work in a try block with an empty catch; those numbered 1 to 4 do
 * not. The button handlers store a key in the static Products.wichCom and then open a modal
 * CodesSelect picker, disposing it after it closes.
 */
namespace Customization.CylaNo
{
    public partial class Products : System.Windows.Forms.Form
    {
        /// <summary>
        /// Describes the Moeen code in txtMoeen1.Tag under the kol code in txtkol1.Tag. For
        /// example, Tags "15" and "3" lead to GetMoeenDescription(15, 3, fpCode). Convert.ToInt64
        /// maps a null Tag to 0 and throws FormatException for text that is not a whole number.
        /// This handler has no try block, so such an exception leaves the handler before label7 or
        /// the tooltip changes.
        /// </summary>
        private void txtMoeen1_MouseEnter(object sender, System.EventArgs e)
        {
            // label7 is written by every hover handler in this class, so it always shows the
            // description of whichever field the mouse entered last.
            this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen1.Tag), System.Convert.ToInt64(this.txtkol1.Tag), Public.PublicVars.fpCode);
            // The lookup is run a second time for the tooltip rather than reusing label7.Text, so
            // each hover costs two lookups. Because the tooltip is registered again on every
            // MouseEnter, it reflects the Tag values at the moment of hovering, not those at form
            // load.
            this.superTooltip1.SetSuperTooltip(this.txtMoeen1, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen1.Tag), System.Convert.ToInt64(this.txtkol1.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Pairs txtMoeen2 with txtkol2. A Moeen description therefore changes whenever txtkol2.Tag
        /// changes, even if txtMoeen2.Tag stays the same.
        /// </summary>
        private void txtMoeen2_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen2.Tag), System.Convert.ToInt64(this.txtkol2.Tag), Public.PublicVars.fpCode);
            // Both Tags are converted again here. If a Tag changed between the two statements, the
            // label and tooltip could show different text.
            this.superTooltip1.SetSuperTooltip(this.txtMoeen2, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen2.Tag), System.Convert.ToInt64(this.txtkol2.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Pairs txtMoeen3 with txtkol3. A Tag holding a boxed long 7 and one holding the string
        /// "7" both convert to 7.
        /// </summary>
        private void txtMoeen3_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen3.Tag), System.Convert.ToInt64(this.txtkol3.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtMoeen3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen3.Tag), System.Convert.ToInt64(this.txtkol3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Pairs txtMoeen4 with txtkol4. This is the last unguarded Moeen handler; from txtMoeen5
        /// on, failures are caught.
        /// </summary>
        private void txtMoeen4_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen4.Tag), System.Convert.ToInt64(this.txtkol4.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtMoeen4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen4.Tag), System.Convert.ToInt64(this.txtkol4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }

    /// <summary>
    /// A level-1 Tafsili lookup takes only this field's Tag and fpCode, with no kol or Moeen code.
    /// It does not depend on any other field. A Tag of "42" becomes GetTafsili1Description(42,
    /// fpCode).
    /// </summary>
    private void txtTafsili1_1_MouseEnter(object sender, System.EventArgs e)
        {
            // With a null Tag, Convert.ToInt64 yields 0, so the lookup is asked for code 0 rather
            // than skipped.
            this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_1.Tag), Public.PublicVars.fpCode);
            // The same header string and Office2019 colour are used by every tooltip in this
            // class; only the body text differs between fields.
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_1, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_1.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Same as txtTafsili1_1 but reads txtTafsili1_2.Tag; no exception handling, so a
        /// non-numeric Tag aborts the handler before anything is shown.
        /// </summary>
        private void txtTafsili1_2_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_2.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_2, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_2.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Reads txtTafsili1_3.Tag alone and shows the level-1 description in label7 and the
        /// field's tooltip.
        /// </summary>
        private void txtTafsili1_3_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_3.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Reads txtTafsili1_4.Tag alone. It is the last unguarded level-1 Tafsili handler.
        /// </summary>
        private void txtTafsili1_4_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_4.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }

        /// <summary>
        /// Uses the level-2 Tafsili lookup. Like level 1 it takes the field's own Tag and fpCode
        /// only, so levels are independent of each other here.
        /// </summary>
        private void txtTafsili2_1_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_1.Tag), Public.PublicVars.fpCode);
            // The tooltip body comes from a fresh call with the same arguments as the label line
            // above.
            this.superTooltip1.SetSuperTooltip(this.txtTafsili2_1, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_1.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));

        }
        /// <summary>
        /// Same pattern for txtTafsili2_2: convert its Tag to a long, look up the level-2
        /// description, show it in label7 and the tooltip.
        /// </summary>
        private void txtTafsili2_2_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_2.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili2_2, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_2.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));

        }
        /// <summary>
        /// Same pattern for txtTafsili2_3, without a try block.
        /// </summary>
        private void txtTafsili2_3_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_3.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili2_3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));

        }
        /// <summary>
        /// Same pattern for txtTafsili2_4, the last unguarded level-2 handler.
        /// </summary>
        private void txtTafsili2_4_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_4.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili2_4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));

        }

        /// <summary>
        /// Uses the level-3 Tafsili lookup with the field's own Tag. A Tag of "100" becomes
        /// GetTafsili3Description(100, fpCode).
        /// </summary>
        private void txtTafsili3_1_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_1.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili3_1, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_1.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Same level-3 pattern for txtTafsili3_2.
        /// </summary>
        private void txtTafsili3_2_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_2.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili3_2, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_2.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Same level-3 pattern for txtTafsili3_3.
        /// </summary>
        private void txtTafsili3_3_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_3.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili3_3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Same level-3 pattern for txtTafsili3_4.
        /// </summary>
        private void txtTafsili3_4_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_4.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili3_4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }

        /// <summary>
        /// Uses the level-4 Tafsili lookup. fpCode comes from the shared PublicVars, so every
        /// lookup uses whatever value it holds at hover time.
        /// </summary>
        private void txtTafsili4_1_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_1.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili4_1, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_1.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Same level-4 pattern for txtTafsili4_2.
        /// </summary>
        private void txtTafsili4_2_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_2.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili4_2, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_2.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Same level-4 pattern for txtTafsili4_3.
        /// </summary>
        private void txtTafsili4_3_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_3.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili4_3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }
        /// <summary>
        /// Same level-4 pattern for txtTafsili4_4. No try block, unlike the handlers below.
        /// </summary>
        private void txtTafsili4_4_MouseEnter(object sender, System.EventArgs e)
        {
            this.label7.Text = Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_4.Tag), Public.PublicVars.fpCode);
            this.superTooltip1.SetSuperTooltip(this.txtTafsili4_4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(System.Convert.ToInt64(this.txtTafsili4_4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
        }

        /// <summary>
        /// Each picker button differs only in the key it stores. buttonX5 stores "bkharid"; the
        /// other six use "bforoosh", "kharid", "tforoosh", "tbforoosh", "tkharid" and "tbkharid",
        /// each key used once.
        /// </summary>
        private void buttonX5_Click(object sender, System.EventArgs e)
        {
            // wichCom is static, so the value is shared by every Products instance and stays set
            // after the dialog closes. It is assigned before ShowDialog so it already holds this
            // key while the picker is open.
            Products.wichCom = "bkharid";
            // All seven buttons pass the same "Products" argument. Only wichCom tells the calls
            // apart.
            Public.CodesSelect codesSelect = new Public.CodesSelect("Products");
            // The picker's result is not read here, so the chosen code has to reach this form by
            // some other route.
            codesSelect.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so Dispose
            // releases it here. The instance is not used afterwards.
            codesSelect.Dispose();
        }

        /// <summary>
        /// Stores "bforoosh" before opening the picker. It replaces any key left by an earlier
        /// button.
        /// </summary>
        private void buttonX3_Click(object sender, System.EventArgs e)
        {
            // Assigned before the dialog is created, so the picker's constructor and its modal
            // session both see "bforoosh".
            Products.wichCom = "bforoosh";
            Public.CodesSelect codesSelect = new Public.CodesSelect("Products");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
        }

        /// <summary>
        /// Stores "kharid" and opens the same picker modally; the handler returns only after the
        /// picker closes.
        /// </summary>
        private void buttonX4_Click(object sender, System.EventArgs e)
        {
            Products.wichCom = "kharid";
            Public.CodesSelect codesSelect = new Public.CodesSelect("Products");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
        }

        /// <summary>
        /// Stores "tforoosh" before showing the picker.
        /// </summary>
        private void buttonX9_Click(object sender, System.EventArgs e)
        {
            Products.wichCom = "tforoosh";
            Public.CodesSelect codesSelect = new Public.CodesSelect("Products");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
        }

        /// <summary>
        /// Stores "tbforoosh" before showing the picker.
        /// </summary>
        private void buttonX8_Click(object sender, System.EventArgs e)
        {
            Products.wichCom = "tbforoosh";
            Public.CodesSelect codesSelect = new Public.CodesSelect("Products");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
        }

        /// <summary>
        /// Stores "tkharid" before showing the picker.
        /// </summary>
        private void buttonX7_Click(object sender, System.EventArgs e)
        {
            Products.wichCom = "tkharid";
            Public.CodesSelect codesSelect = new Public.CodesSelect("Products");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
        }

        /// <summary>
        /// Stores "tbkharid" before showing the picker. Dispose follows ShowDialog in the same
        /// order as in the other six buttons.
        /// </summary>
        private void buttonX6_Click(object sender, System.EventArgs e)
        {
            Products.wichCom = "tbkharid";
            Public.CodesSelect codesSelect = new Public.CodesSelect("Products");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
        }

        /// <summary>
        /// Kol lookups take only the kol field's Tag and fpCode. Any exception from the conversion,
        /// the lookup or the tooltip call is swallowed by the empty catch.
        /// </summary>
        private void txtkol5_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                // If this line throws, label7 keeps its previous text and the tooltip is not
                // touched.
                this.label7.Text = Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol5.Tag), Public.PublicVars.fpCode);
                // If only this call fails, label7 already shows the new description while the
                // tooltip keeps its earlier content, because the catch does not undo the label.
                this.superTooltip1.SetSuperTooltip(this.txtkol5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Same guarded kol pattern for txtkol6; a non-numeric Tag is ignored silently.
        /// </summary>
        private void txtkol6_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol6.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtkol6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Same guarded kol pattern for txtkol7.
        /// </summary>
        private void txtkol7_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol7.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtkol7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Same guarded kol pattern for txtkol8.
        /// </summary>
        private void txtkol8_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol8.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtkol8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(System.Convert.ToInt64(this.txtkol8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Pairs txtMoeen5 with txtkol5, the same pairing rule as the first four Moeen fields.
        /// Failures are caught and dropped.
        /// </summary>
        private void txtMoeen5_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                // Both Tags must convert. If either one is non-numeric, FormatException is raised
                // before label7 is assigned, so the label is left unchanged.
                this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen5.Tag), System.Convert.ToInt64(this.txtkol5.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtMoeen5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen5.Tag), System.Convert.ToInt64(this.txtkol5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Pairs txtMoeen6 with txtkol6 under the guarded pattern.
        /// </summary>
        private void txtMoeen6_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen6.Tag), System.Convert.ToInt64(this.txtkol6.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtMoeen6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen6.Tag), System.Convert.ToInt64(this.txtkol6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Pairs txtMoeen7 with txtkol7 under the guarded pattern.
        /// </summary>
        private void txtMoeen7_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen7.Tag), System.Convert.ToInt64(this.txtkol7.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtMoeen7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen7.Tag), System.Convert.ToInt64(this.txtkol7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Pairs txtMoeen8 with txtkol8 under the guarded pattern.
        /// </summary>
        private void txtMoeen8_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen8.Tag), System.Convert.ToInt64(this.txtkol8.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtMoeen8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(System.Convert.ToInt64(this.txtMoeen8.Tag), System.Convert.ToInt64(this.txtkol8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-1 Tafsili handler for txtTafsili1_5. Only its own Tag is read, so a bad
        /// Tag elsewhere cannot affect it.
        /// </summary>
        private void txtTafsili1_5_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_5.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili1_5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-1 Tafsili handler for txtTafsili1_6.
        /// </summary>
        private void txtTafsili1_6_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_6.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili1_6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-1 Tafsili handler for txtTafsili1_7.
        /// </summary>
        private void txtTafsili1_7_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_7.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili1_7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-1 Tafsili handler for txtTafsili1_8.
        /// </summary>
        private void txtTafsili1_8_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_8.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili1_8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(System.Convert.ToInt64(this.txtTafsili1_8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-2 Tafsili handler for txtTafsili2_5. A Tag of "9" becomes
        /// GetTafsili2Description(9, fpCode).
        /// </summary>
        private void txtTafsili2_5_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_5.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-2 Tafsili handler for txtTafsili2_6.
        /// </summary>
        private void txtTafsili2_6_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_6.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-2 Tafsili handler for txtTafsili2_7.
        /// </summary>
        private void txtTafsili2_7_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_7.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-2 Tafsili handler for txtTafsili2_8.
        /// </summary>
        private void txtTafsili2_8_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_8.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(System.Convert.ToInt64(this.txtTafsili2_8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-3 Tafsili handler for txtTafsili3_5. A null Tag still reaches the lookup
        /// as 0 rather than raising.
        /// </summary>
        private void txtTafsili3_5_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_5.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili3_5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }

        /// <summary>
        /// Guarded level-3 Tafsili handler for txtTafsili3_6. Like every hover handler here, it
        /// overwrites label7, so the label shows only the latest field.
        /// </summary>
        private void txtTafsili3_6_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.label7.Text = Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_6.Tag), Public.PublicVars.fpCode);
                this.superTooltip1.SetSuperTooltip(this.txtTafsili3_6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(System.Convert.ToInt64(this.txtTafsili3_6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Office2019));
            }
            catch { }
        }
    }
}
