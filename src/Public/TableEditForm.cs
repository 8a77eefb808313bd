using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// A definition screen for one table of the current fiscal period: its rows in a grid, where
    /// rows are added, changed and deleted, and written back with Save. Units, the contact and
    /// account groups and the CRM levels are screens of this kind. The grid is filled row by row,
    /// each row holding its DataRow in Tag (Mono's grid bound to a table adds a row to the table
    /// as soon as its new row is entered, twice, and keeps what is typed there out of the table).
    /// </summary>
    public class TableEditForm : Form
    {
        private readonly string table;
        private readonly string[] columns;
        private readonly string[] headers;
        protected DataGridView grid1;
        protected Button saveBtn;
        protected Button deleteBtn;
        private DataTable data;
        private readonly string parentColumn;
        private readonly long parentPK;

        /// <summary>The rows of table under one row of another: those whose parentColumn holds parentPK.</summary>
        public TableEditForm(string table, string title, string[] columns, string[] headers, string parentColumn, long parentPK)
            : this(table, title, columns, headers)
        {
            this.parentColumn = parentColumn;
            this.parentPK = parentPK;
        }

        public TableEditForm(string table, string title, string[] columns, string[] headers)
        {
            this.table = table;
            this.columns = columns;
            this.headers = headers;
            this.Text = title;
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(640, 480);

            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.AutoGenerateColumns = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // A row whose list value (a group, a work plan) is not in the list shows blank.
            grid1.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            // Made here, not by the first list cell's editor: Mono's grid ends the edit when the form's context is made.
            this.BindingContext = new BindingContext();

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 40;
            saveBtn = new Button();
            saveBtn.Text = "ثبت";
            saveBtn.Click += new EventHandler(saveBtn_Click);
            deleteBtn = new Button();
            deleteBtn.Text = "حذف";
            deleteBtn.Click += new EventHandler(deleteBtn_Click);
            buttons.Controls.Add(saveBtn);
            buttons.Controls.Add(deleteBtn);

            this.Controls.Add(grid1);
            this.Controls.Add(buttons);
            this.Load += new EventHandler(TableEditForm_Load);
        }

        /// <summary>The grid column of one table column: a text box unless a screen picks a list.</summary>
        protected virtual DataGridViewColumn CreateColumn(string column)
        {
            return new DataGridViewTextBoxColumn();
        }

        /// <summary>A list column holding the pk of a row of table (of this fiscal period), showing its display column.</summary>
        protected static DataGridViewColumn LookupColumn(string table, string display)
        {
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.DataSource = ParamSql.Select("select pk, " + display + " from " + table + " where fpCode = @p0", PublicVars.fpCode);
            col.ValueMember = "pk";
            col.DisplayMember = display;
            return col;
        }

        /// <summary>
        /// A list cell over a table that shows the display column of the row its value names and keeps the
        /// value of the row chosen (Mono's list cell shows the value itself and keeps the text chosen).
        /// </summary>
        private class LookupCell : DataGridViewComboBoxCell
        {
            private object Find(string column, object value, string result)
            {
                foreach (DataRow row in ((DataTable)DataSource).Rows)
                {
                    if (Convert.ToString(row[column]) == Convert.ToString(value))
                        return row[result];
                }
                return null;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return Convert.ToString(Find(ValueMember, value, DisplayMember));
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return Find(DisplayMember, formattedValue, ValueMember) ?? DBNull.Value;
            }
        }

        private void TableEditForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewColumn col = CreateColumn(columns[i]);
                DataGridViewComboBoxColumn list = col as DataGridViewComboBoxColumn;
                if (list != null && list.DataSource is DataTable)
                    list.CellTemplate = new LookupCell { DataSource = list.DataSource, ValueMember = list.ValueMember, DisplayMember = list.DisplayMember };
                col.Name = columns[i];
                col.HeaderText = headers[i];
                grid1.Columns.Add(col);
            }
            LoadRows();
        }

        private void LoadRows()
        {
            data = parentColumn == null
                ? ParamSql.Select("select pk," + string.Join(",", columns) + " from " + table + " where fpCode = @p0 order by pk", PublicVars.fpCode)
                : ParamSql.Select("select pk," + string.Join(",", columns) + " from " + table + " where fpCode = @p0 and " + parentColumn + " = @p1 order by pk", PublicVars.fpCode, parentPK);
            foreach (DataColumn c in data.Columns)
            {
                if (c.ColumnName == "pk")
                    continue;
                c.AllowDBNull = true;
                c.DefaultValue = c.DataType == typeof(string) ? (object)string.Empty : Convert.ChangeType(0, c.DataType);
            }
            grid1.Rows.Clear();
            foreach (DataRow row in data.Rows)
            {
                int i = grid1.Rows.Add();
                grid1.Rows[i].Tag = row;
                foreach (string c in columns)
                    grid1[c, i].Value = row[c];
            }
        }

        /// <summary>Writes the grid's rows into data: a new row that holds anything is added, an empty one left out.</summary>
        private void ReadRows()
        {
            foreach (DataGridViewRow r in grid1.Rows)
            {
                if (r.IsNewRow)
                    continue;
                DataRow row = r.Tag as DataRow ?? data.NewRow();
                bool empty = true;
                foreach (string c in columns)
                {
                    object value = r.Cells[c].Value;
                    if (value == null || value == DBNull.Value || value.ToString() == "")
                        value = data.Columns[c].DefaultValue;
                    else
                        empty = false;
                    if (!row[c].Equals(value))
                        row[c] = value;
                }
                if (r.Tag == null && !empty)
                {
                    data.Rows.Add(row);
                    r.Tag = row;
                }
            }
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grid1.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    if (row.Tag != null)
                        ((DataRow)row.Tag).Delete();
                    grid1.Rows.Remove(row);
                }
            }
        }

        protected virtual void saveBtn_Click(object sender, EventArgs e)
        {
            grid1.EndEdit();
            try
            {
                ReadRows();
                foreach (DataRow row in data.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        ParamSql.Execute("delete from " + table + " where pk = @p0 and fpCode = @p1", row["pk", DataRowVersion.Original], PublicVars.fpCode);
                        continue;
                    }
                    List<object> values = new List<object>();
                    foreach (string c in columns)
                        values.Add(row[c]);
                    if (row.RowState == DataRowState.Added)
                    {
                        List<string> insertColumns = new List<string>(columns);
                        insertColumns.Add("fpCode");
                        values.Add(PublicVars.fpCode);
                        if (parentColumn != null)
                        {
                            insertColumns.Add(parentColumn);
                            values.Add(parentPK);
                        }
                        List<string> names = new List<string>();
                        for (int i = 0; i < values.Count; i++)
                            names.Add("@p" + i);
                        ParamSql.Execute("insert into " + table + "(" + string.Join(",", insertColumns) + ") values(" + string.Join(",", names) + ")", values.ToArray());
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        List<string> sets = new List<string>();
                        for (int i = 0; i < columns.Length; i++)
                            sets.Add(columns[i] + " = @p" + i);
                        values.Add(row["pk"]);
                        ParamSql.Execute("update " + table + " set " + string.Join(",", sets) + " where pk = @p" + columns.Length, values.ToArray());
                    }
                }
                LoadRows();
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
