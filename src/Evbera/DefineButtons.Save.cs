/*
 * Saves which product each on-screen button holds, for the product group selected in grid1. On
 * click, the handler reads the group key from the "pk" cell of grid1's current row. It then sends
 * PublicIUD a delete for the stored rows with the current fpCode and that group, and inserts one
 * row for each button whose Tag converts to a positive number and whose Text is not empty. All
 * inserts go through the single shared EvberaButtons object under Public.DBManagement.MainDB,
 * which is reset, filled and inserted in turn for each button. The success message appears only if
 * every block runs without an exception.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Evbera
{
    public partial class DefineButtons : Form
    {

        /// <summary>
        /// Rewrites the stored layout of one group. The delete comes first, so the inserts that
        /// follow replace the group's earlier rows instead of adding to them. Each button block is
        /// independent and is tested in turn, so a button with no product leaves no row. grid1 must
        /// have a current cell, because its row index is read for the delete and again inside every
        /// insert. The method returns nothing. Its only visible result is the message at the end,
        /// and an exception in any block stops the blocks after it and that message.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // Holds the group key used only by the delete. It stays 0 when the cell's text is not
            // a whole number.
            long selectedGroup;
            // Convert.ToString turns a null or DBNull cell into an empty string, which TryParse
            // rejects, so selectedGroup stays 0. A cell holding 12 or "12" gives 12. A string such
            // as "12.0" also fails the integer parse and gives 0, so the delete would then target
            // productGroup = 0.
            long.TryParse(Convert.ToString(grid1["pk", grid1.CurrentCell.RowIndex].Value), out selectedGroup);
            // With fpCode 3 and a selected group of 12, the text sent is: delete from
            // evberaButtons where fpCode = 3 and productGroup = 12. It is sent before any insert,
            // whatever the number of assigned buttons, so a save with every button empty leaves
            // the group with no rows for this fpCode.
            Public.DBManagement.MainAction.PublicIUD("delete from evberaButtons where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productGroup = " + selectedGroup.ToString());
            // First of three guards per button. A button whose Tag was never set holds null here
            // and is skipped without any database call.
            if (buttonX1.Tag != null)
            {
                // Second guard: a button that has a Tag but no caption is skipped. Control.Text
                // returns an empty string rather than null, so this comparison also covers a
                // caption that was never set. A caption of only spaces still passes.
                if (buttonX1.Text != string.Empty)
                {
                    // Third guard. Convert.ToInt64 accepts a numeric Tag (int, long, or a string
                    // such as "25"), and the row is written only when the result is above zero, so
                    // a Tag of 0 or -1 is skipped. A Tag that cannot be converted, such as "abc",
                    // throws FormatException here. That ends the method after the delete and any
                    // earlier inserts, and before the success message.
                    if (Convert.ToInt64(buttonX1.Tag) > 0)
                    {
                        // The same EvberaButtons object is filled and inserted once per button, so
                        // Reset is called at the start of every block, before its fields are set.
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        // The control's name is stored as a literal string, so the saved row is
                        // tied to this designer name. Renaming the control does not change what is
                        // written.
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX1";
                        // This is the same fpCode the delete used, so a later save with the same
                        // fpCode and group removes the row written here.
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        // The Tag is converted a second time rather than reusing the value checked
                        // above. For a Tag of "25" both conversions give 25.
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX1.Tag);
                        // The caption is saved as it reads on the button at the moment of saving.
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX1.Text;
                        // The group is read again from the current row with Convert.ToInt64
                        // instead of being taken from selectedGroup. A pk of 12 gives 12 both
                        // ways, and a null cell gives 0 both ways. A DBNull or non-numeric cell
                        // makes this conversion throw, whereas TryParse returned 0.
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk",grid1.CurrentCell.RowIndex].Value);
                        // Writes the filled object as one row using the shared connection string.
                        // The next block resets the same object before filling it.
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }

            // Same three guards as the first button. With Tag 40 and caption "Tea", a row is
            // written with buttonName "buttonX2", productPK 40 and the current group. With Tag 40
            // and an empty caption, nothing is written.
            if (buttonX2.Tag != null)
            {
                if (buttonX2.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX2.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX2";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX2.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX2.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Each block reads only its own control, so giving this button a product does not
            // affect whether the buttons before or after it are saved.
            if (buttonX3.Tag != null)
            {
                if (buttonX3.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX3.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX3";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX3.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX3.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag holding the double 7.6 converts to 8 and passes the check. Convert.ToInt64
            // rounds rather than truncates, so the stored productPK is 8.
            if (buttonX4.Tag != null)
            {
                if (buttonX4.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX4.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX4";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX4.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX4.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag of 0 fails the third guard even when the caption is set. A button given key 0
            // therefore disappears from the group's saved rows on the next save, because the
            // delete already removed its old row.
            if (buttonX5.Tag != null)
            {
                if (buttonX5.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX5.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX5";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX5.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX5.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Blocks run strictly top to bottom, so rows reach Insert in button order. This row is
            // sent after those of the first five buttons and before the seventh's.
            if (buttonX6.Tag != null)
            {
                if (buttonX6.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX6.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX6";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX6.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX6.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag of "-3" passes the null and caption checks, converts to -3 and is skipped. No
            // row is written and no error is raised.
            if (buttonX7.Tag != null)
            {
                if (buttonX7.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX7.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX7";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX7.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX7.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // The guards are the same as before. Inside, the name is assigned before the key, the
            // reverse of the neighbouring blocks, but every property is still set after Reset and
            // before Insert.
            if (buttonX8.Tag != null)
            {
                if (buttonX8.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX8.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX8";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX8.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX8.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // With a caption of one space and Tag 9, the empty-string comparison is false, so a
            // row is written whose productName is that single space.
            if (buttonX9.Tag != null)
            {
                if (buttonX9.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX9.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX9";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX9.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX9.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // From here on the stored names have two digits. The literal for this block is
            // "buttonX10", written by hand like the one-digit names, so it must be kept in step
            // with the control it belongs to.
            if (buttonX10.Tag != null)
            {
                if (buttonX10.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX10.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX10";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX10.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX10.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // If an earlier block threw, this block never runs. The group then holds only the rows
            // inserted before the failing button, since the delete was already sent.
            if (buttonX11.Tag != null)
            {
                if (buttonX11.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX11.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX11";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX11.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX11.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // grid1's current row is read again here rather than taken from selectedGroup. The
            // group written is whatever the "pk" cell of that row holds at the moment of this
            // insert.
            if (buttonX12.Tag != null)
            {
                if (buttonX12.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX12.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX12";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX12.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX12.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag set to the string "0013" converts to 13, so this button is saved with
            // productPK 13 despite the leading zeros.
            if (buttonX13.Tag != null)
            {
                if (buttonX13.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX13.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX13";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX13.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX13.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A boolean Tag of true converts to 1 under Convert.ToInt64 and passes the positive
            // check, giving productPK 1. A Tag of false converts to 0 and is skipped.
            if (buttonX14.Tag != null)
            {
                if (buttonX14.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX14.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX14";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX14.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX14.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag beyond the long range, such as the string "9223372036854775808", makes
            // Convert.ToInt64 throw OverflowException. That ends the save at this button.
            if (buttonX15.Tag != null)
            {
                if (buttonX15.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX15.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX15";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX15.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX15.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // For Tag 16 and caption "Juice" under group 12 and fpCode 3, the row gets buttonName
            // "buttonX16", fpCode 3, productPK 16, productName "Juice" and productGroup 12.
            if (buttonX16.Tag != null)
            {
                if (buttonX16.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX16.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX16";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX16.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX16.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Tag is tested against null and the caption against empty before the conversion runs.
            // A button with an unconvertible Tag but an empty caption is therefore skipped rather
            // than throwing.
            if (buttonX17.Tag != null)
            {
                if (buttonX17.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX17.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX17";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX17.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX17.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // The delete is keyed only on fpCode and group, and each block inserts at most once,
            // so each button yields at most one row per save.
            if (buttonX18.Tag != null)
            {
                if (buttonX18.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX18.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX18";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX18.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX18.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A decimal Tag of 19.5 converts to 20, because Convert.ToInt64 rounds a half to the
            // nearest even value, so the stored key is 20.
            if (buttonX19.Tag != null)
            {
                if (buttonX19.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX19.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX19";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX19.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX19.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Two buttons with the same Tag, say 40, both pass their guards and produce two rows
            // with the same productPK and different buttonName values. Nothing in this method
            // compares one button's product with another's.
            if (buttonX20.Tag != null)
            {
                if (buttonX20.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX20.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX20";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX20.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX20.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // The caption check compares by value, so a caption set at runtime to an empty string
            // is handled the same as one never set.
            if (buttonX21.Tag != null)
            {
                if (buttonX21.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX21.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX21";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX21.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX21.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // If the current row's pk cell is null, the delete targets group 0 and this block's
            // Convert.ToInt64 also gives 0. The inserted rows and the delete then stay on the same
            // group.
            if (buttonX22.Tag != null)
            {
                if (buttonX22.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX22.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX22";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX22.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX22.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Each button is handled by its own written-out block rather than a loop over
            // controls. A button added to the form is not saved until a matching block is added to
            // this method.
            if (buttonX23.Tag != null)
            {
                if (buttonX23.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX23.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX23";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX23.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX23.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // With Tag 24 and caption "Cake", this block writes productPK 24 and productName
            // "Cake". If the caption is cleared before saving, the same Tag is ignored and the
            // group loses that row after the delete.
            if (buttonX24.Tag != null)
            {
                if (buttonX24.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX24.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX24";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX24.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX24.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag stored as a short or byte widens to long without loss, so a byte Tag of 200
            // gives productPK 200.
            if (buttonX25.Tag != null)
            {
                if (buttonX25.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX25.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX25";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX25.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX25.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // productGroup is read from grid1 after productPK and productName are assigned. If
            // that read throws, the shared object is left partly filled and Insert is not reached
            // for this button.
            if (buttonX26.Tag != null)
            {
                if (buttonX26.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX26.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX26";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX26.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX26.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A char Tag such as '5' converts to its character code, 53, not to 5, and is saved as
            // productPK 53.
            if (buttonX27.Tag != null)
            {
                if (buttonX27.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX27.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX27";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX27.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX27.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Nothing in this block uses the result of the previous insert. Its only link to the
            // other blocks is the shared EvberaButtons object it resets.
            if (buttonX28.Tag != null)
            {
                if (buttonX28.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX28.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX28";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX28.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX28.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A string Tag with spaces around it, such as " 29 ", still converts to 29, because
            // Convert.ToInt64 on a string allows leading and trailing white space.
            if (buttonX29.Tag != null)
            {
                if (buttonX29.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX29.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX29";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX29.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX29.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag of "1,000" does not convert, because the integer parse used by Convert.ToInt64
            // rejects group separators. The FormatException ends the save at this button.
            if (buttonX30.Tag != null)
            {
                if (buttonX30.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX30.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX30";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX30.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX30.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // When the third guard passes, productPK receives the same number that was compared.
            // For Tag 31, both conversions give 31.
            if (buttonX31.Tag != null)
            {
                if (buttonX31.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX31.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX31";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX31.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX31.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A float Tag of 0.4f converts to 0 and is skipped, while 0.6f converts to 1 and is
            // saved with productPK 1.
            if (buttonX32.Tag != null)
            {
                if (buttonX32.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX32.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX32";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX32.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX32.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // With fpCode 7 and group 4, a row saved here carries fpCode 7 and productGroup 4.
            // Only a later delete with those same two numbers removes it.
            if (buttonX33.Tag != null)
            {
                if (buttonX33.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX33.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX33";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX33.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX33.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A caption of "Soup" with a Tag of "34" gives productPK 34 and productName "Soup".
            // The string Tag is parsed again each time it is converted.
            if (buttonX34.Tag != null)
            {
                if (buttonX34.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX34.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX34";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX34.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX34.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag holding an object that does not implement IConvertible, such as a DataRow,
            // makes Convert.ToInt64 throw InvalidCastException here instead of skipping the
            // button.
            if (buttonX35.Tag != null)
            {
                if (buttonX35.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX35.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX35";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX35.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX35.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A DBNull Tag is not null, so it passes the first guard. If the caption is set, its
            // conversion then throws InvalidCastException.
            if (buttonX36.Tag != null)
            {
                if (buttonX36.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX36.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX36";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX36.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX36.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A button with Tag 37 and caption "Ice" produces one row per save. The delete runs
            // first on every save, so repeated saves do not pile up copies for it.
            if (buttonX37.Tag != null)
            {
                if (buttonX37.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX37.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX37";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX37.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX37.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A uint Tag of 38 widens to 38. A ulong Tag above the long range, such as
            // 10000000000000000000, throws OverflowException.
            if (buttonX38.Tag != null)
            {
                if (buttonX38.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX38.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX38";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX38.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX38.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Each block calls Insert at most once, so the rows written in one save equal the
            // number of buttons that pass all three guards.
            if (buttonX39.Tag != null)
            {
                if (buttonX39.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX39.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX39";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX39.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX39.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // Skipped buttons leave no placeholder row. If only the third and fortieth buttons are
            // assigned, this save writes exactly two rows for the group.
            if (buttonX40.Tag != null)
            {
                if (buttonX40.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX40.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX40";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX40.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX40.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A Tag holding a long of 41 needs no parsing and passes unchanged to productPK.
            if (buttonX41.Tag != null)
            {
                if (buttonX41.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX41.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX41";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX41.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX41.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A string Tag of "+42" converts to 42, since the integer parse accepts a leading
            // sign. "-42" converts to -42 and fails the positive check.
            if (buttonX42.Tag != null)
            {
                if (buttonX42.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX42.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX42";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX42.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX42.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // A double Tag of 0.5 converts to 0 under round-half-to-even and is skipped, while 1.5
            // converts to 2 and is saved.
            if (buttonX43.Tag != null)
            {
                if (buttonX43.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX43.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX43";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX43.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX43.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // This block uses the same connection string as every other block. It is read from
            // PublicVars at the time of each Insert.
            if (buttonX44.Tag != null)
            {
                if (buttonX44.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX44.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX44";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX44.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX44.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // If an exception occurs in this block, the rows already written in this save remain,
            // because no step in this method undoes them.
            if (buttonX45.Tag != null)
            {
                if (buttonX45.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX45.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX45";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX45.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX45.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // The literal "buttonX47" is the only link between the saved row and this control. The
            // block reads only buttonX47's own Tag and Text.
            if (buttonX47.Tag != null)
            {
                if (buttonX47.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX47.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX47";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX47.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX47.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // With group 12 and Tag 48, the row's productGroup is 12 whichever grid column is
            // selected, because the lookup uses the "pk" column of the current cell's row.
            if (buttonX48.Tag != null)
            {
                if (buttonX48.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX48.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX48";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX48.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX48.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            // This is the last button block. Once it finishes without an exception, control falls
            // through to the success message, so a save with no buttons assigned still shows that
            // message after the delete.
            if (buttonX49.Tag != null)
            {
                if (buttonX49.Text != string.Empty)
                {
                    if (Convert.ToInt64(buttonX49.Tag) > 0)
                    {
                        Public.DBManagement.MainDB.EvberaButtons.Reset();
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_buttonName = "buttonX49";
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productPK = Convert.ToInt64(buttonX49.Tag);
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productName = buttonX49.Text;
                        Public.DBManagement.MainDB.EvberaButtons.EvberaButtons_productGroup = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.EvberaButtons.Insert(Public.PublicVars.publicConString);
                    }
                }
            }
            
            // Reached only after the delete and every button block complete. Any exception above
            // skips it, so when it appears, every block has run.
            Public.Class1.SuccessMessage();
        }

    }
}
