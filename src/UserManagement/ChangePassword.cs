/*
 * A form that lists the users sharing the current fpCode in a grid and lets the signed-in user set
 * a new password for the selected row. On load, GetInfo fills the grid, the first row is selected,
 * and Grid2_Select decides from the hidden pk and admin columns and the PublicVars session values
 * whether the edit panel is enabled and whether the current-password box is shown. On save,
 * buttonX1_Click checks the current password only when that box is visible, requires the two new
 * entries to match, stores a hash, then reloads the grid and restores the selected row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
namespace UserManagement
{
    public class ChangePassword : Form
    {
        private TextBox textBox5;

        private Label label4;

        private TextBox textBox4;

        private Label label6;

        private TextBox textBox1;

        private Label label1;

        private DevComponents.DotNetBar.ButtonX buttonX1;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        private DataGridViewTextBoxColumn name;

        private DataGridViewTextBoxColumn code;

        private DataGridViewTextBoxColumn curPassword;

        /// <summary>
        /// Hidden column holding each user's key; the save routine uses it to pick the row it reads
        /// and updates.
        /// </summary>
        private DataGridViewTextBoxColumn pk;

        /// <summary>
        /// Hidden column holding the admin flag as loaded; Grid2_Select compares its text with "1".
        /// </summary>
        private DataGridViewTextBoxColumn admin;

        private IContainer components = null;

        public ChangePassword()
        {
            InitializeComponent();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.Yellow;
        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.Yellow;
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.White;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.White;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// The three password boxes form a chain: Enter or Down moves forward, Up moves back, and
        /// the last box hands focus to the save button.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textBox4.Focus();
            }
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                textBox1.Focus();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				textBox5.Focus();
			}
		}

		private void textBox5_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				textBox4.Focus();
			}
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				buttonX1.Focus();
			}
		}

		/// <summary>
		/// The branch order sets the rules. The signed-in user's own row always enables editing and
		/// shows the current-password box. An admin row is editable only by an admin user. Any
		/// other row lets an admin change the password without the current one, and a non-admin
		/// gets a disabled panel.
		/// </summary>
		private void Grid2_Select()
		{
			textBox1.Text = string.Empty;
			textBox4.Text = string.Empty;
			textBox5.Text = string.Empty;
			if (grid2["pk", grid2.CurrentCell.RowIndex].Value.ToString() == Public.PublicVars.userPK)
			{
				textBox1.Visible = true;
				label1.Visible = true;
				groupPanel1.Enabled = true;
			}
			else if (grid2["admin", grid2.CurrentCell.RowIndex].Value.ToString() == "1")
			{
				if (Public.PublicVars.userIsAdmin)
				{
					textBox1.Visible = true;
					label1.Visible = true;
					groupPanel1.Enabled = true;
				}
				else
				{
					groupPanel1.Enabled = false;
				}
			}
			else if (Public.PublicVars.userIsAdmin)
			{
				groupPanel1.Enabled = true;
				textBox1.Visible = false;
				label1.Visible = false;
			}
			else if (grid2["pk", grid2.CurrentCell.RowIndex].Value.ToString() == Public.PublicVars.userPK)
			{
				groupPanel1.Enabled = true;
				textBox1.Visible = false;
				label1.Visible = false;
			}
			else
			{
				groupPanel1.Enabled = false;
			}
		}

		/// <summary>
		/// Rebuilds the grid from scratch, adding all rows in one call before filling them by
		/// index. If anything throws, the message is shown and the grid keeps whatever rows were
		/// filled before the failure.
		/// </summary>
		private void GetInfo()
		{
			try
			{
				grid2.Rows.Clear();
				DataTable dataTable = new DataTable();
				dataTable = Public.DBManagement.MainAction.PublicSelect("select * from users where fpCode = " + Public.PublicVars.fpCode);
				if (dataTable.Rows.Count >= 1)
				{
					grid2.Rows.Add(dataTable.Rows.Count);
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						grid2["pk", i].Value = dataTable.Rows[i]["pk"];
						grid2["code", i].Value = dataTable.Rows[i]["code"];
						grid2["admin", i].Value = dataTable.Rows[i]["admin"];
						grid2["name", i].Value = (dataTable.Rows[i]["family"]?.ToString() + " " + dataTable.Rows[i]["name"]?.ToString()).ToString().Trim();
						// Admin rows are only coloured, so their passwordText is never copied into
						// the grid. For other rows it is shown only when the viewer is an admin.
						if (dataTable.Rows[i]["admin"].ToString() == "1")
						{
							grid2.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
						}
						else if (Public.PublicVars.userIsAdmin)
						{
							grid2["curPassword", i].Value = dataTable.Rows[i]["passwordText"];
						}
					}
				}
				dataTable.Dispose();
			}
			catch (Exception ex) { MessageBox.Show(ex.Message); }
		}

		private void ChangePassword_Load(object sender, EventArgs e)
		{
			new Public.Class1().GridTemplate(grid2, "public");
			Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
			GetInfo();
			// Selecting row 0 needs GetInfo to have returned at least one user.
			grid2.CurrentCell = grid2["name", 0];
			Grid2_Select();
			textBox1.Focus();
			textBox1.Select();
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			DataTable dataTable = new DataTable();
			if (textBox1.Visible)
			{
				dataTable = Public.DBManagement.MainAction.PublicSelect("select * from users where pk = " + grid2["pk", grid2.CurrentCell.RowIndex].Value?.ToString() + " and fpCode  = " + Public.PublicVars.fpCode);
				// Rows[0] is the single user matching both pk and fpCode, and the typed text is
				// compared with its stored password value.
				if (textBox1.Enabled && !Public.LogInSystem.PasswordMatches(textBox1.Text.Trim(), dataTable.Rows[0]["password"].ToString()))
				{
					MessageBox.Show("رمز فعلی صحیح نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					textBox1.Focus();
					return;
				}
			}
			// Both entries are trimmed before comparing, so "abc " and "abc" count as equal.
			if (textBox4.Text.Trim() != textBox5.Text.Trim())
			{
				MessageBox.Show("رمز جدید با تکرار آن برابر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				textBox4.Focus();
			}
			else
			{
				// Stores the hash of the trimmed new password and blanks passwordText. The
				// arguments fill @p0, @p1 and @p2 in order.
				Public.ParamSql.Execute("update users set password = @p0,passwordText = '' where pk = @p1 and fpCode = @p2", new Security.HashPassword().GetHash(textBox4.Text.Trim()), grid2["pk", grid2.CurrentCell.RowIndex].Value, Public.PublicVars.fpCode);
				// The index is saved before GetInfo rebuilds the rows. If the reload returns fewer
				// rows, the panel is disabled instead of selecting a row that no longer exists.
				int rowIndex = grid2.CurrentCell.RowIndex;
				GetInfo();
				if (rowIndex < grid2.Rows.Count)
				{
					grid2.CurrentCell = grid2["name", rowIndex];
					Grid2_Select();
				}
				else
				{
					groupPanel1.Enabled = false;
				}
				textBox1.Text = string.Empty;
				textBox4.Text = string.Empty;
				textBox5.Text = string.Empty;
				Public.Class1.SuccessMessage();
			}
		}

		private void ChangePassword_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so this handler sees keys pressed in any child control. Each key
			// first goes to the application-wide hotkey handler, then F2 saves and Escape closes.
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
			if (e.KeyCode == Keys.F2)
			{
				buttonX1.PerformClick();
			}

			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void grid2_MouseClick(object sender, MouseEventArgs e)
		{
			Grid2_Select();
		}

		private void grid2_KeyUp(object sender, KeyEventArgs e)
		{
			Grid2_Select();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid and the edit panel. The pk and admin columns are added but hidden, and
		/// the form's Load and KeyDown handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle codeStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle passwordStyle = new DataGridViewCellStyle();
			textBox5 = new TextBox();
			label4 = new Label();
			textBox4 = new TextBox();
			label6 = new Label();
			textBox1 = new TextBox();
			label1 = new Label();
			buttonX1 = new DevComponents.DotNetBar.ButtonX();
			grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			name = new DataGridViewTextBoxColumn();
			code = new DataGridViewTextBoxColumn();
			curPassword = new DataGridViewTextBoxColumn();
			pk = new DataGridViewTextBoxColumn();
			admin = new DataGridViewTextBoxColumn();
			((ISupportInitialize)grid2).BeginInit();
			groupPanel1.SuspendLayout();
			SuspendLayout();
			textBox5.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			textBox5.ForeColor = Color.Maroon;
			textBox5.Location = new Point(8, 93);
			textBox5.Name = "textBox5";
			textBox5.PasswordChar = '*';
			textBox5.Size = new Size(295, 32);
			textBox5.TabIndex = 2;
			textBox5.TextAlign = HorizontalAlignment.Center;
			textBox5.Enter += new EventHandler(textBox5_Enter);
			textBox5.KeyDown += new KeyEventHandler(textBox5_KeyDown);
			textBox5.Leave += new EventHandler(textBox5_Leave);
			label4.AutoSize = true;
			label4.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			label4.Location = new Point(309, 96);
			label4.Name = "label4";
			label4.Size = new Size(109, 29);
			label4.TabIndex = 10;
			label4.Text = "تکرار رمز جدید";
			textBox4.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			textBox4.ForeColor = Color.Maroon;
			textBox4.Location = new Point(8, 55);
			textBox4.Name = "textBox4";
			textBox4.PasswordChar = '*';
			textBox4.Size = new Size(295, 32);
			textBox4.TabIndex = 1;
			textBox4.TextAlign = HorizontalAlignment.Center;
			textBox4.Enter += new EventHandler(textBox4_Enter);
			textBox4.KeyDown += new KeyEventHandler(textBox4_KeyDown);
			textBox4.Leave += new EventHandler(textBox4_Leave);
			label6.AutoSize = true;
			label6.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			label6.Location = new Point(309, 58);
			label6.Name = "label6";
			label6.Size = new Size(78, 29);
			label6.TabIndex = 8;
			label6.Text = "رمز جدید ";
			textBox1.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			textBox1.ForeColor = Color.FromArgb(0, 0, 192);
			textBox1.Location = new Point(8, 3);
			textBox1.Name = "textBox1";
			textBox1.PasswordChar = '*';
			textBox1.Size = new Size(295, 32);
			textBox1.TabIndex = 0;
			textBox1.TextAlign = HorizontalAlignment.Center;
			textBox1.Enter += new EventHandler(textBox1_Enter);
			textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
			textBox1.Leave += new EventHandler(textBox1_Leave);
			label1.AutoSize = true;
			label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			label1.Location = new Point(309, 6);
			label1.Name = "label1";
			label1.Size = new Size(72, 29);
			label1.TabIndex = 12;
			label1.Text = "رمز  فعلی";
			buttonX1.AccessibleRole = AccessibleRole.PushButton;
			buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			buttonX1.ImageFixedSize = new Size(30, 30);
			buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			buttonX1.ImageTextSpacing = 10;
			buttonX1.Location = new Point(150, 144);
			buttonX1.Name = "buttonX1";
			buttonX1.Size = new Size(153, 37);
			buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			buttonX1.TabIndex = 3;
			buttonX1.Text = "(F2)  ثبت";
			buttonX1.Click += new EventHandler(buttonX1_Click);
			grid2.AllowUserToAddRows = false;
			grid2.AllowUserToDeleteRows = false;
			alternatingStyle.BackColor = Color.WhiteSmoke;
			grid2.AlternatingRowsDefaultCellStyle = alternatingStyle;
			grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			grid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			grid2.BackgroundColor = Color.Gainsboro;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.WindowText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			grid2.ColumnHeadersDefaultCellStyle = headerStyle;
			grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grid2.Columns.AddRange(new DataGridViewColumn[]
			{
				name,
				code,
				curPassword,
				pk,
				admin
			});
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cellStyle.ForeColor = SystemColors.WindowText;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.WindowText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			grid2.DefaultCellStyle = cellStyle;
			grid2.EnableHeadersVisualStyles = false;
			grid2.GridColor = Color.FromArgb(208, 215, 229);
			grid2.Location = new Point(12, 12);
			grid2.Name = "grid2";
			grid2.RightToLeft = RightToLeft.Yes;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = SystemColors.Control;
			rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			rowHeaderStyle.ForeColor = SystemColors.WindowText;
			rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeaderStyle.SelectionForeColor = SystemColors.WindowText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			grid2.RowHeadersDefaultCellStyle = rowHeaderStyle;
			grid2.RowHeadersVisible = false;
			grid2.RowHeadersWidth = 4;
			grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid2.Size = new Size(431, 255);
			grid2.TabIndex = 13;
			grid2.KeyUp += new KeyEventHandler(grid2_KeyUp);
			grid2.MouseClick += new MouseEventHandler(grid2_MouseClick);
			groupPanel1.CanvasColor = SystemColors.Control;
			groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			groupPanel1.Controls.Add(textBox1);
			groupPanel1.Controls.Add(label6);
			groupPanel1.Controls.Add(buttonX1);
			groupPanel1.Controls.Add(textBox4);
			groupPanel1.Controls.Add(label4);
			groupPanel1.Controls.Add(label1);
			groupPanel1.Controls.Add(textBox5);
			groupPanel1.DisabledBackColor = Color.Empty;
			groupPanel1.Location = new Point(12, 273);
			groupPanel1.Name = "groupPanel1";
			groupPanel1.Size = new Size(431, 203);
			groupPanel1.Style.BackColor = Color.FromArgb(255, 255, 255);
			groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
			groupPanel1.Style.BackColorGradientAngle = 90;
			groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel1.Style.BorderBottomWidth = 1;
			groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel1.Style.BorderLeftWidth = 1;
			groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel1.Style.BorderRightWidth = 1;
			groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			groupPanel1.Style.BorderTopWidth = 1;
			groupPanel1.Style.CornerDiameter = 4;
			groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			groupPanel1.TabIndex = 14;
			nameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			nameStyle.Font = new Font("B Mitra", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			name.DefaultCellStyle = nameStyle;
			name.FillWeight = 60f;
			name.HeaderText = "نام کاربر";
			name.Name = "name";
			name.ReadOnly = true;
			codeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			codeStyle.Font = new Font("B Mitra", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			code.DefaultCellStyle = codeStyle;
			code.FillWeight = 20f;
			code.HeaderText = "کد";
			code.Name = "code";
			code.ReadOnly = true;
			passwordStyle.Font = new Font("Arial Narrow", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			curPassword.DefaultCellStyle = passwordStyle;
			curPassword.FillWeight = 20f;
			curPassword.HeaderText = "رمز فعلی";
			curPassword.Name = "curPassword";
			curPassword.ReadOnly = true;
			pk.HeaderText = "pk";
			pk.Name = "pk";
			pk.Visible = false;
			admin.HeaderText = "admin";
			admin.Name = "admin";
			admin.Visible = false;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.WhiteSmoke;
			ClientSize = new Size(455, 488);
			Controls.Add(groupPanel1);
			Controls.Add(grid2);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ChangePassword";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "تغییر رمز";
			Load += new EventHandler(ChangePassword_Load);
			KeyDown += new KeyEventHandler(ChangePassword_KeyDown);
			((ISupportInitialize)grid2).EndInit();
			groupPanel1.ResumeLayout(false);
			groupPanel1.PerformLayout();
			ResumeLayout(false);
		}

	}

}
