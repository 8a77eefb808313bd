/*
 * Lists, adds, renames and deletes the product groups of the current fiscal period
 * (PublicVars.fpCode) in evberaProductsGroup. Grid1_Refresh rebuilds the grid from the database
 * after every change. Selecting a row copies its name into nameTXT, so the edit button renames the
 * current row to whatever the text box then holds. Adding goes through the MainDB data class,
 * while renaming and deleting pass SQL with positional @p values to Class1.Execute.
 */
namespace Evbera
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// The product groups of the Evbera screen (evberaProductsGroup): the tabs EvberaMain shows
    /// and DefineButtons fills with product buttons. A group that still holds buttons is not
    /// deleted.
    /// </summary>
    public class ProductsGroup : Form
    {
        private TextBox nameTXT;
        private Button addButton;
        private Button editButton;
        private Button deleteButton;
        /// <summary>
        /// Holds a hidden pk column beside the visible name, so edit and delete can address the
        /// database row without showing its key.
        /// </summary>
        private DataGridView grid1;

        public ProductsGroup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 40;
            Label l1 = new Label { Text = "نام گروه", Location = new System.Drawing.Point(400, 10), AutoSize = true };
            this.nameTXT = new TextBox { Location = new System.Drawing.Point(190, 7), Width = 200 };
            this.addButton = new Button { Text = "جدید", Location = new System.Drawing.Point(120, 6), Width = 60 };
            this.addButton.Click += new EventHandler(this.addButton_Click);
            this.editButton = new Button { Text = "ویرایش", Location = new System.Drawing.Point(60, 6), Width = 60 };
            this.editButton.Click += new EventHandler(this.editButton_Click);
            this.deleteButton = new Button { Text = "حذف", Location = new System.Drawing.Point(0, 6), Width = 60 };
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            top.Controls.AddRange(new Control[] { l1, this.nameTXT, this.addButton, this.editButton, this.deleteButton });
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns.Add("name", "نام گروه");
            this.grid1.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.grid1.SelectionChanged += (s, e) =>
            {
                if (this.grid1.CurrentRow != null)
                    this.nameTXT.Text = Convert.ToString(this.grid1.CurrentRow.Cells["name"].Value);
            };
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.ProductsGroup_KeyDown);
            this.Load += new EventHandler(this.ProductsGroup_Load);
            this.Name = "ProductsGroup";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "معرفی گروه ها";
        }

        private void ProductsGroup_Load(object sender, EventArgs e)
        {
            // Appends the fiscal period and user names to the caption set in InitializeComponent.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.Grid1_Refresh();
        }

        private void Grid1_Refresh()
        {
            // Clearing before refilling keeps repeated refreshes after add, edit or delete from
            // duplicating rows; ordering by pk keeps the row order the same between refreshes.
            this.grid1.Rows.Clear();
            foreach (DataRow r in Class1.Select("select pk, name from evberaProductsGroup where fpCode = @p0 order by pk", PublicVars.fpCode).Rows)
                this.grid1.Rows.Add(r["pk"], r["name"]);
        }

        private bool NameIsValid()
        {
            // Because of Trim, a name of only spaces counts as empty; both add and edit stop here
            // on it.
            if (this.nameTXT.Text.Trim() == string.Empty)
            {
                MessageBox.Show("نام گروه را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (!this.NameIsValid())
                return;
            // The name and fiscal period are assigned before Insert is called with
            // PublicVars.publicConString.
            Public.DBManagement.MainDB.EvberaProductsGroup.EvberaProductsGroup_name = this.nameTXT.Text.Trim();
            Public.DBManagement.MainDB.EvberaProductsGroup.EvberaProductsGroup_fpCode = PublicVars.fpCode;
            Public.DBManagement.MainDB.EvberaProductsGroup.Insert(PublicVars.publicConString);
            this.nameTXT.Text = string.Empty;
            this.Grid1_Refresh();
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentRow == null || !this.NameIsValid())
                return;
            // The pk comes from the hidden column of the current row, and the name is trimmed the
            // same way as on insert.
            Class1.Execute("update evberaProductsGroup set name = @p0 where pk = @p1", this.nameTXT.Text.Trim(), Convert.ToInt64(this.grid1.CurrentRow.Cells["pk"].Value));
            this.Grid1_Refresh();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentRow == null)
                return;
            long pk = Convert.ToInt64(this.grid1.CurrentRow.Cells["pk"].Value);
            // Counts the evberaButtons rows whose productGroup is this pk; any count above zero
            // stops the delete before the user is asked anything.
            if (Class1.SalesScalar("select count(*) from evberaButtons where productGroup = @p0", pk) > 0)
            {
                MessageBox.Show("برای این گروه دکمه تعریف شده است و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Button2 (No) is the default, so pressing Enter on this prompt does not delete.
            if (MessageBox.Show("آیا گروه حذف شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            Class1.Execute("delete from evberaProductsGroup where pk = @p0", pk);
            this.Grid1_Refresh();
        }

        private void ProductsGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key, Escape included, goes to the application-wide hot key handler before
            // Escape closes the form; KeyPreview lets the form see keys typed in the grid and the
            // text box.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
