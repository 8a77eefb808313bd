/*
 * Assigns a chosen product to one of the form's buttons when the form becomes active. The
 * product's key, its display name and the target button's name are read from form-level values,
 * and the name is compared against a fixed set of "buttonX" names. On a match, that button's Tag
 * receives the key and its Text receives the name, so the button both shows and carries the
 * product. Nothing happens unless the key is positive.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Data;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid.Style;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Data.Common;



namespace Evbera
{
	public partial class DefineButtons : System.Windows.Forms.Form
	{
        /// <summary>
        /// WinForms raises Activated each time this form becomes the active window, including when
        /// focus returns from another form. The method does not clear productPK or wichButton, so
        /// each later activation writes the same key and name to the same button again, leaving the
        /// result unchanged.
        /// </summary>
        private void DefineButtons_Activated(object sender, EventArgs e)
        {
            // A key of zero or below skips all assignments, so buttons keep whatever Tag and Text
            // they already had. For example, productPK = 0 on first activation leaves every button
            // untouched.
            if(productPK>0)
            {
                // The string == operator compares ordinally and is case-sensitive, so "ButtonX1"
                // or "buttonx1" would not match here. If wichButton is null, == returns false
                // without throwing, and no branch runs.
                if (wichButton == "buttonX1")
                {
                    // Tag is typed object, so the key is stored boxed. Code that reads it back
                    // must cast to the same numeric type that was stored.
                    this.buttonX1.Tag = productPK;
                    // Text is the only visible change on the button; the key stays hidden in Tag.
                    this.buttonX1.Text = productName;
                }
                // Each test is a separate if with no else, so every comparison runs even after a
                // match. Because the names are distinct, at most one branch can assign.
                if (wichButton == "buttonX2")
                {
                    this.buttonX2.Tag = productPK;
                    this.buttonX2.Text = productName;
                }

                if (wichButton == "buttonX3")
                {
                    this.buttonX3.Tag = productPK;
                    this.buttonX3.Text = productName;
                }
                if (wichButton == "buttonX4")
                {
                    this.buttonX4.Tag = productPK;
                    this.buttonX4.Text = productName;
                }
                if (wichButton == "buttonX5")
                {
                    this.buttonX5.Tag = productPK;
                    this.buttonX5.Text = productName;
                }
                if (wichButton == "buttonX6")
                {
                    this.buttonX6.Tag = productPK;
                    this.buttonX6.Text = productName;
                }
                if (wichButton == "buttonX7")
                {
                    this.buttonX7.Tag = productPK;
                    this.buttonX7.Text = productName;
                }
                if (wichButton == "buttonX8")
                {
                    this.buttonX8.Tag = productPK;
                    this.buttonX8.Text = productName;
                }
                if (wichButton == "buttonX9")
                {
                    this.buttonX9.Tag = productPK;
                    this.buttonX9.Text = productName;
                }
                // Equality is exact, not a prefix test: wichButton = "buttonX10" fails the
                // "buttonX1" test and matches only here. Likewise "buttonX1" never reaches this
                // branch.
                if (wichButton == "buttonX10")
                {
                    // Tag and Text are set together in every branch, so a button whose caption was
                    // replaced also has its key replaced. This keeps the two in step.
                    this.buttonX10.Tag = productPK;
                    this.buttonX10.Text = productName;
                }
                if (wichButton == "buttonX11")
                {
                    this.buttonX11.Tag = productPK;
                    this.buttonX11.Text = productName;
                }
                if (wichButton == "buttonX12")
                {
                    this.buttonX12.Tag = productPK;
                    this.buttonX12.Text = productName;
                }
                if (wichButton == "buttonX13")
                {
                    this.buttonX13.Tag = productPK;
                    this.buttonX13.Text = productName;
                }
                if (wichButton == "buttonX14")
                {
                    this.buttonX14.Tag = productPK;
                    this.buttonX14.Text = productName;
                }
                if (wichButton == "buttonX15")
                {
                    this.buttonX15.Tag = productPK;
                    this.buttonX15.Text = productName;
                }
                if (wichButton == "buttonX16")
                {
                    this.buttonX16.Tag = productPK;
                    this.buttonX16.Text = productName;
                }
                if (wichButton == "buttonX17")
                {
                    this.buttonX17.Tag = productPK;
                    this.buttonX17.Text = productName;
                }
                if (wichButton == "buttonX18")
                {
                    this.buttonX18.Tag = productPK;
                    this.buttonX18.Text = productName;
                }
                if (wichButton == "buttonX19")
                {
                    this.buttonX19.Tag = productPK;
                    this.buttonX19.Text = productName;
                }
                if (wichButton == "buttonX20")
                {
                    this.buttonX20.Tag = productPK;
                    this.buttonX20.Text = productName;
                }
                if (wichButton == "buttonX21")
                {
                    this.buttonX21.Tag = productPK;
                    this.buttonX21.Text = productName;
                }
                if (wichButton == "buttonX22")
                {
                    this.buttonX22.Tag = productPK;
                    this.buttonX22.Text = productName;
                }
                if (wichButton == "buttonX23")
                {
                    this.buttonX23.Tag = productPK;
                    this.buttonX23.Text = productName;
                }
                if (wichButton == "buttonX24")
                {
                    this.buttonX24.Tag = productPK;
                    this.buttonX24.Text = productName;
                }
                if (wichButton == "buttonX25")
                {
                    // Tracing wichButton = "buttonX25" with productPK = 7 and productName "Tea":
                    // the twenty-four earlier tests fail, this one passes, buttonX25.Tag becomes 7
                    // and Text becomes "Tea", and the remaining tests all fail.
                    this.buttonX25.Tag = productPK;
                    this.buttonX25.Text = productName;
                }
                if (wichButton == "buttonX26")
                {
                    this.buttonX26.Tag = productPK;
                    this.buttonX26.Text = productName;
                }
                if (wichButton == "buttonX27")
                {
                    this.buttonX27.Tag = productPK;
                    this.buttonX27.Text = productName;
                }
                if (wichButton == "buttonX28")
                {
                    this.buttonX28.Tag = productPK;
                    this.buttonX28.Text = productName;
                }
                if (wichButton == "buttonX29")
                {
                    this.buttonX29.Tag = productPK;
                    this.buttonX29.Text = productName;
                }
                if (wichButton == "buttonX30")
                {
                    this.buttonX30.Tag = productPK;
                    this.buttonX30.Text = productName;
                }
                if (wichButton == "buttonX31")
                {
                    this.buttonX31.Tag = productPK;
                    this.buttonX31.Text = productName;
                }
                if (wichButton == "buttonX32")
                {
                    this.buttonX32.Tag = productPK;
                    this.buttonX32.Text = productName;
                }
                if (wichButton == "buttonX33")
                {
                    this.buttonX33.Tag = productPK;
                    this.buttonX33.Text = productName;
                }
                if (wichButton == "buttonX34")
                {
                    this.buttonX34.Tag = productPK;
                    this.buttonX34.Text = productName;
                }
                if (wichButton == "buttonX35")
                {
                    this.buttonX35.Tag = productPK;
                    this.buttonX35.Text = productName;
                }
                if (wichButton == "buttonX36")
                {
                    this.buttonX36.Tag = productPK;
                    this.buttonX36.Text = productName;
                }
                if (wichButton == "buttonX37")
                {
                    this.buttonX37.Tag = productPK;
                    this.buttonX37.Text = productName;
                }
                if (wichButton == "buttonX38")
                {
                    this.buttonX38.Tag = productPK;
                    this.buttonX38.Text = productName;
                }
                if (wichButton == "buttonX39")
                {
                    this.buttonX39.Tag = productPK;
                    this.buttonX39.Text = productName;
                }
                if (wichButton == "buttonX40")
                {
                    this.buttonX40.Tag = productPK;
                    this.buttonX40.Text = productName;
                }
                if (wichButton == "buttonX41")
                {
                    this.buttonX41.Tag = productPK;
                    this.buttonX41.Text = productName;
                }
             
                // Only the matched button changes; any product previously assigned to other
                // buttons is left in their Tag and Text.
                if (wichButton == "buttonX42")
                {
                    this.buttonX42.Tag = productPK;
                    this.buttonX42.Text = productName;
                }

                if (wichButton == "buttonX43")
                {
                    this.buttonX43.Tag = productPK;
                    this.buttonX43.Text = productName;
                }
                if (wichButton == "buttonX44")
                {
                    this.buttonX44.Tag = productPK;
                    this.buttonX44.Text = productName;
                }
                if (wichButton == "buttonX45")
                {
                    this.buttonX45.Tag = productPK;
                    this.buttonX45.Text = productName;
                }
              
                // The test for buttonX47 follows directly after the one for buttonX45. A
                // wichButton value that equals none of the listed names passes the productPK
                // check, but no branch assigns, so the form looks the same as before.
                if (wichButton == "buttonX47")
                {
                    this.buttonX47.Tag = productPK;
                    this.buttonX47.Text = productName;
                }

                if (wichButton == "buttonX48")
                {
                    this.buttonX48.Tag = productPK;
                    this.buttonX48.Text = productName;
                }
                // Adding another target button means adding a branch of the same shape with the
                // exact name string. The name in the string and the field assigned must refer to
                // the same button; otherwise the key and caption end up on a different button from
                // the one requested.
                if (wichButton == "buttonX49")
                {
                    // This is the last comparison. After it, the method returns with no further
                    // effect: it does not save, close the form or reset the selection.
                    this.buttonX49.Tag = productPK;
                    this.buttonX49.Text = productName;
                }
            }



        }
    }
}
