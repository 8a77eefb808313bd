/*
 * Shows a small two-row chooser and, depending on the row picked, opens a modal form for either
 * the accounting voucher or the record it came from. The constructor stores the keys and a string
 * type code. Load fills the two rows, and Enter or a double-click on the grid calls GotoNextPage,
 * which dispatches on the current row and the code. Each form it opens is shown modally and
 * disposed after it closes, so the chooser stays open and can be used again until Escape closes
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selletra;
using MainForm;
using Khazaneh;
using DevComponents.DotNetBar.Controls;

namespace Hesabdari.CytaRo
{
    public class SourceType : Form
    {
        private string sourcePK;
        private string shCode;
        private long sanadPK;
        private long sanadHesabdariLinePK;
        /// <summary>
        /// Compared only by exact string equality, so a value such as "02" or " 2" matches no
        /// branch.
        /// </summary>
        private string sourceType = string.Empty;
        private IContainer components = null;
        private DataGridViewX grid1;
        private DataGridViewTextBoxColumn source;

        public SourceType(string sourcePK, string sourceType, string shCode, long sanadPK, long sanadHesabdariLinePK)
        {
            this.sanadHesabdariLinePK = sanadHesabdariLinePK;
            this.sourcePK = sourcePK;
            this.sourceType = sourceType;
            this.shCode = shCode;
            this.sanadPK = sanadPK;
            this.InitializeComponent();
        }

        /// <summary>
        /// The row comes from the grid's current cell, not from the mouse position. In row 1, a
        /// code that matches no branch, such as "1" or "26", opens nothing and returns silently.
        /// </summary>
        private void GotoNextPage()
        {
            if (this.grid1.CurrentCell.RowIndex == 0)
            {
                if (this.sourceType == "1")
                {
                    SanadHesabdari hesabdari = new SanadHesabdari(this.shCode);
                    hesabdari.ShowDialog();
                    hesabdari.Dispose();
                }
                else
                {
                    // Convert.ToInt64 on a long returns the same value unchanged.
                    SHShow show = new SHShow(Convert.ToInt64(this.sanadPK));
                    // These are static fields, assigned after construction but before ShowDialog.
                    // They are shared by every SHShow instance, so the last assignment wins.
                    SHShow.sourcePK = Convert.ToInt64(this.sourcePK);
                    SHShow.sanadHesabdariLinePK = Convert.ToInt64(this.sanadHesabdariLinePK);
                    show.ShowDialog();
                    show.Dispose();
                }
            }
            if (this.grid1.CurrentCell.RowIndex == 1)
            {
                if (((this.sourceType == "2") || (this.sourceType == "24")) || (this.sourceType == "25"))
                {
                    // Convert.ToInt64 on a string throws FormatException for non-numeric text and
                    // returns 0 for null.
                    Daryaft daryaft = new Daryaft(Convert.ToInt64(this.sourcePK));
                    daryaft.ShowDialog();
                    daryaft.Dispose();
                }
                if ((((this.sourceType == "29") || (this.sourceType == "30")) || (this.sourceType == "27")) || (this.sourceType == "28"))
                {
                    Pardakht pardakht = new Pardakht(Convert.ToInt64(this.sourcePK));
                    pardakht.ShowDialog();
                    pardakht.Dispose();
                }
                if (this.sourceType == "3")
                {
                    VarizNaqdi naqdi = new VarizNaqdi(Convert.ToInt64(this.sourcePK));
                    naqdi.ShowDialog();
                    naqdi.Dispose();
                }
                // Every code in this list falls into one of the mode blocks below, so
                // selleTra is never left empty when the invoice form opens.
                if (((((((this.sourceType == "4") || (this.sourceType == "5")) || ((this.sourceType == "6") || (this.sourceType == "7"))) || (((this.sourceType == "8") || (this.sourceType == "9")) || ((this.sourceType == "10") || (this.sourceType == "11")))) || ((((this.sourceType == "12") || (this.sourceType == "13")) || ((this.sourceType == "14") || (this.sourceType == "15"))) || (((this.sourceType == "16") || (this.sourceType == "17")) || ((this.sourceType == "18") || (this.sourceType == "19"))))) || ((((this.sourceType == "20") || (this.sourceType == "21")) || ((this.sourceType == "22") || (this.sourceType == "23"))) || (this.sourceType == "38"))) || (this.sourceType == "39"))
                {
                    string selleTra = string.Empty;
                    // The code sets below are disjoint, so exactly one assignment runs for each
                    // listed code. For example, "8" gives "foroosh" and "38" gives "pamani".
                    if ((((this.sourceType == "4") || (this.sourceType == "8")) || ((this.sourceType == "12") || (this.sourceType == "16"))) || (this.sourceType == "20"))
                    {
                        selleTra = "foroosh";
                    }
                    if ((((this.sourceType == "5") || (this.sourceType == "10")) || ((this.sourceType == "14") || (this.sourceType == "18"))) || (this.sourceType == "22"))
                    {
                        selleTra = "kharid";
                    }
                    if ((((this.sourceType == "6") || (this.sourceType == "9")) || ((this.sourceType == "13") || (this.sourceType == "17"))) || (this.sourceType == "21"))
                    {
                        selleTra = "bforoosh";
                    }
                    if ((((this.sourceType == "7") || (this.sourceType == "11")) || ((this.sourceType == "15") || (this.sourceType == "19"))) || (this.sourceType == "23"))
                    {
                        selleTra = "foroosh";
                    }
                    if (this.sourceType == "38")
                    {
                        selleTra = "pamani";
                    }
                    if (this.sourceType == "39")
                    {
                        selleTra = "damani";
                    }
                    MainFormFactor mainFormFactor = new MainFormFactor(Convert.ToInt64(this.sourcePK), selleTra);
                    mainFormFactor.ShowDialog();
                    mainFormFactor.Dispose();
                }
                if (this.sourceType == "37")
                {
                    Hazineh hazineh = new Hazineh(Convert.ToInt64(this.sourcePK));
                    hazineh.ShowDialog();
                    hazineh.Dispose();
                }
            }
        }

        private void SourceType_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees every key before the grid does. The key is
            // forwarded to the hot-key handler before the Escape check, so Escape reaches it too.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void SourceType_Load(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so these are the only rows, with indices 0 and 1,
            // matching the two checks in GotoNextPage.
            this.grid1.Rows.Add(2);
            // The "source" indexer depends on the column Name set in InitializeComponent.
            this.grid1["source", 0].Value = "سند حسابداری";
            this.grid1["source", 1].Value = "منشاء صدور";
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.GotoNextPage();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This acts on the current row even when the click lands elsewhere, such as on the
            // header.
            this.GotoNextPage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit bracket the grid setup so its properties are applied together.
        /// Renaming the column here breaks the "source" lookups in Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.grid1 = new DataGridViewX();
            this.source = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.grid1).BeginInit();
            base.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AllowUserToOrderColumns = true;
            this.grid1.AllowUserToResizeColumns = false;
            this.grid1.AllowUserToResizeRows = false;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.Gainsboro;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = style;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.source });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = style2;
            this.grid1.GridColor = Color.FromArgb(0xa9, 0xb5, 0xe5);
            this.grid1.Location = new Point(1, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.Size = new Size(0x135, 0x94);
            this.grid1.TabIndex = 0;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.Font = new Font("B Titr", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.source.DefaultCellStyle = style3;
            this.source.HeaderText = "می خواهید چه نوع سندی را ببینید";
            this.source.Name = "source";
            this.source.ReadOnly = true;
            this.source.Width = 300;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            base.ClientSize = new Size(0x137, 0x95);
            base.Controls.Add(this.grid1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SourceType";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "می خواهید چه نوع سندی را ببینید";
            base.Load += new EventHandler(this.SourceType_Load);
            base.KeyDown += new KeyEventHandler(this.SourceType_KeyDown);
            ((ISupportInitialize)this.grid1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
