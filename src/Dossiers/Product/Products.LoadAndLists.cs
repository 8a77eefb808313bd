/*
 * Loads the product form's lists, grids and group tree from database tables filtered by the
 * current fpCode, and resets the form for a new product. The load handler sets up grid1, runs the
 * access check and picks the list font. It then fills the arz, product-type and feature lists,
 * then the scale, brand and depot combos, then the product grid and the group tree, selecting the
 * first item of each list once it is filled. Several list methods also fill a pk array whose index
 * matches the combo item index. The new-product button clears prices, quantities and per-product
 * grids and sets status to "new", while the edit button only sets status to "edit".
 */
using NumericTextBox;
using Public.DBManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using WindowsFormsControlLibrary1;

namespace Dossiers.Product
{
	public partial class Products : Form
	{

		/// <summary>
		/// Fills grid1 from the query, or from a default query when the query is empty. Rows are
		/// colored by type and the current cell is moved to the row whose pk equals selectedPK. If
		/// several rows match, the last match becomes current. The name column header then carries
		/// the grid's row count in parentheses; for example, 42 rows give the header text followed
		/// by "(42)".
		/// </summary>
		private void grid1_Refresh(string query)
		{
			// Only an exactly empty string selects the default list of type 1 and type 3 products
			// ordered by name; a null query is not replaced and goes to PublicSelect as is.
			if (query == string.Empty)
			{
				query = "select pk,code,name,serialNo as serial,barcode,type from Products where (type = 1 or type = 3) and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name";
			}
			((DataGridView)grid1).Rows.Clear();
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect(query);
			// All rows are added in one call and then filled by index, so rowIndex must advance in
			// step with the foreach over the same table.
			if (dataTable.Rows.Count >= 1)
			{
				((DataGridView)grid1).Rows.Add(dataTable.Rows.Count);
				int rowIndex = 0;
				foreach (DataRow row in dataTable.Rows)
				{
					((DataGridView)grid1)["pk", rowIndex].Value = dataTable.Rows[rowIndex]["pk"];
					((DataGridView)grid1)["code", rowIndex].Value = Convert.ToInt64(dataTable.Rows[rowIndex]["code"]);
					((DataGridView)grid1)["name", rowIndex].Value = dataTable.Rows[rowIndex]["name"];
					((DataGridView)grid1)["serial", rowIndex].Value = dataTable.Rows[rowIndex]["serial"];
					((DataGridView)grid1)["barcode", rowIndex].Value = dataTable.Rows[rowIndex]["barcode"];
					((DataGridView)grid1)["type", rowIndex].Value = dataTable.Rows[rowIndex]["type"];
					// Type values other than "1" and "3" keep the grid's default row style.
					if (((DataGridView)grid1)["type", rowIndex].Value != null)
					{
						if (((DataGridView)grid1)["type", rowIndex].Value.ToString() == "1")
						{
							((DataGridView)grid1).Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
						}
						if (((DataGridView)grid1)["type", rowIndex].Value.ToString() == "3")
						{
							((DataGridView)grid1).Rows[rowIndex].DefaultCellStyle.BackColor = Color.LightPink;
						}
					}
					rowIndex++;
				}
				// A selectedPK of 0 means there is no row to reselect.
				if (selectedPK != 0L)
				{
					for (int i = 0; i < ((DataGridView)grid1).Rows.Count; i++)
					{
						if (Convert.ToInt64(((DataGridView)grid1).Rows[i].Cells["pk"].Value) == selectedPK)
						{
							((DataGridView)grid1).CurrentCell = ((DataGridView)grid1)["name", i];
						}
					}
				}
			}
			dataTable.Dispose();
			((DataGridView)grid1).Columns["name"].HeaderText = "نام کالا (" + ((DataGridView)grid1).Rows.Count + ")";
		}

		/// <summary>
		/// Colors only the tik1, name, code, serial and barcode cells through their own cell
		/// styles, which take precedence over the row default style set by SetRowColor; the pk and
		/// type cells keep the row color.
		/// </summary>
		private void SetRowColorOnClick(int rowIndex, Color color)
		{
			((DataGridView)grid1)["tik1", rowIndex].Style.BackColor = color;
			((DataGridView)grid1)["name", rowIndex].Style.BackColor = color;
			((DataGridView)grid1)["code", rowIndex].Style.BackColor = color;
			((DataGridView)grid1)["serial", rowIndex].Style.BackColor = color;
			((DataGridView)grid1)["barcode", rowIndex].Style.BackColor = color;
		}

		/// <summary>
		/// Reapplies the type-based row background that grid1_Refresh uses. The type cell must hold
		/// a non-null value, because ToString is called on it directly.
		/// </summary>
		private void SetRowColor(int rowIndex)
		{
			if (((DataGridView)grid1)["type", rowIndex].Value.ToString() == "1")
			{
				((DataGridView)grid1).Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
			}
			if (((DataGridView)grid1)["type", rowIndex].Value.ToString() == "3")
			{
				((DataGridView)grid1).Rows[rowIndex].DefaultCellStyle.BackColor = Color.LightPink;
			}
		}

		/// <summary>
		/// Appends one depot item per row, with text and value both "code name" and the pk, as a
		/// string, in Tag; existing items are not cleared first. With no depot rows, it shows a
		/// notice, opens the depot dialog modally and calls itself again, so the notice and dialog
		/// repeat until the query returns a row.
		/// </summary>
		private void combo4Refresh()
		{
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select pk,code,name from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
			if (dataTable.Rows.Count < 1)
			{
				MessageBox.Show("کاربر گرامی ، هنوز هیچ انباری تعریف نشده است ، لطفا حداقل یک انبار تعریف کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Dossiers.Depo.Depo depo = new Dossiers.Depo.Depo();
				depo.ShowDialog();
				combo4Refresh();
				// The inner call has already filled the combo, and this call's table is empty, so
				// nothing is left to add.
				return;
			}
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				RadListDataItem radListDataItem = new RadListDataItem();
				radListDataItem.Value = dataTable.Rows[i]["code"].ToString() + " " + dataTable.Rows[i]["name"].ToString();
				radListDataItem.Text = dataTable.Rows[i]["code"].ToString() + " " + dataTable.Rows[i]["name"].ToString();
				radListDataItem.Tag = dataTable.Rows[i]["pk"].ToString();
				Font font = new Font("tahoma", 12f);
				radListDataItem.Font = font;
				comboBox4.Items.Add(radListDataItem);
			}
		}

		/// <summary>
		/// Each scale row becomes one entry in the form "big(bigScale) - little(littleScale) -
		/// third(thirdScale)". combo2PK[i] holds the pk for comboBox2 item i, so the two only stay
		/// aligned if comboBox2 started out empty. A unit with no matching ProductsUnits row is
		/// shown with an empty name.
		/// </summary>
		private void combo2Refresh()
		{
			DataTable scaleTable = new DataTable();
			scaleTable = Public.DBManagement.MainAction.PublicSelect("select * from ProductsScale where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by bigUnit");
			// combo2PK is replaced on every call, but comboBox2 items are only appended.
			combo2PK = new long[scaleTable.Rows.Count];
			for (int i = 0; i < scaleTable.Rows.Count; i++)
			{
				DataTable unitbigTable = new DataTable();
				// Each scale row costs three more queries, one per unit pk; an empty result for
				// any of them leaves that unit's name empty.
				unitbigTable = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + scaleTable.Rows[i]["bigUnit"]?.ToString());
				DataTable unitlittleTable = new DataTable();
				unitlittleTable = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + scaleTable.Rows[i]["littleUnit"]?.ToString());
				DataTable unitthirdTable = new DataTable();
				unitthirdTable = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + scaleTable.Rows[i]["thirdUnit"]?.ToString());
				// For example, a big unit named box with scale 12, a little unit named pack with
				// scale 6 and a third unit named piece with scale 1 give "box(12) - pack(6) -
				// piece(1)".
				comboBox2.Items.Add((unitbigTable.Rows.Count > 0 ? unitbigTable.Rows[0]["name"]?.ToString() : string.Empty) + "(" + scaleTable.Rows[i]["bigScale"]?.ToString() + ") - " + (unitlittleTable.Rows.Count > 0 ? unitlittleTable.Rows[0]["name"]?.ToString() : string.Empty) + "(" + scaleTable.Rows[i]["littleScale"]?.ToString() + ") - " + (unitthirdTable.Rows.Count > 0 ? unitthirdTable.Rows[0]["name"]?.ToString() : string.Empty) + "(" + scaleTable.Rows[i]["thirdScale"]?.ToString() + ")");
				combo2PK[i] = Convert.ToInt64(scaleTable.Rows[i]["pk"]);
			}
		}

		/// <summary>
		/// Clears comboBox3 and rebuilds it alongside combo3PK, so combo3PK[i] is the pk of item i.
		/// The query must return name and pk columns; the load handler passes the brand table.
		/// </summary>
		private void combo3Refresh(string query)
		{
			comboBox3.Items.Clear();
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect(query);
			combo3PK = new long[dataTable.Rows.Count];
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				comboBox3.Items.Add(dataTable.Rows[i]["name"]);
				combo3PK[i] = Convert.ToInt64(dataTable.Rows[i]["pk"]);
			}
		}

		/// <summary>
		/// Works like combo3Refresh for comboBox6 and combo6PK; the load handler passes the brand2
		/// table.
		/// </summary>
		private void combo6Refresh(string query)
		{
			comboBox6.Items.Clear();
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect(query);
			combo6PK = new long[dataTable.Rows.Count];
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				comboBox6.Items.Add(dataTable.Rows[i]["name"]);
				combo6PK[i] = Convert.ToInt64(dataTable.Rows[i]["pk"]);
			}
		}

		/// <summary>
		/// Binds the names of products in the given group to radGridView3. It then moves that grid
		/// so its left edge sits at the right edge of treeView1, keeping its vertical position.
		/// Convert.ToInt16 throws OverflowException if either the tree's X or its width exceeds
		/// 32767.
		/// </summary>
		private void RadGrid3_Refresh(long groupCode)
		{
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select Name from products where fpCode = " + Public.PublicVars.fpCode.ToString() + " and  [group] = " + groupCode);
			radGridView3.DataSource = dataTable;
			((Control)radGridView3).Location = new Point(Convert.ToInt16(treeView1.Location.X) + Convert.ToInt16(treeView1.Width), ((Control)radGridView3).Location.Y);
		}

		/// <summary>
		/// Appends each arz row to both radDropDownList1 and radDropDownList3, with the pk in Tag
		/// and the name as text. Each list gets its own item instance, and neither list is cleared
		/// first.
		/// </summary>
		private void Rad1_Refresh()
		{
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select * from arz where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name  ");
			if (dataTable.Rows.Count > 0)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					RadListDataItem radListDataItem = new RadListDataItem();
					radListDataItem.Tag = dataTable.Rows[i]["pk"];
					radListDataItem.Text = dataTable.Rows[i]["name"].ToString();
					Font font = new Font("tahoma", 12f, FontStyle.Regular);
					radListDataItem.Font = font;
					radDropDownList1.Items.Add(radListDataItem);
				}
			}
			// On an empty table the first block has already been skipped, and this return skips
			// the second list too.
			if (dataTable.Rows.Count <= 0)
			{
				return;
			}
			for (int j = 0; j < dataTable.Rows.Count; j++)
			{
				RadListDataItem radListDataItem2 = new RadListDataItem();
				radListDataItem2.Tag = dataTable.Rows[j]["pk"];
				radListDataItem2.Text = dataTable.Rows[j]["name"].ToString();
				Font font2 = new Font("tahoma", 12f, FontStyle.Regular);
				radListDataItem2.Font = font2;
				radDropDownList3.Items.Add(radListDataItem2);
			}
		}

		/// <summary>
		/// Rebuilds radDropDownList2, ignoring any exception from Clear. A fixed first item with
		/// Tag "0" goes in, then one item per MFProductsType row with the row's code, not its pk,
		/// in Tag. The fixed item's Tag is the string "0", while the others hold the raw code
		/// value, so code reading Tag must handle both.
		/// </summary>
		private void Rad2_Refresh()
		{
			try
			{
				radDropDownList2.Items.Clear();
			}
			catch
			{
			}
			RadListDataItem radListDataItem = new RadListDataItem();
			radListDataItem.Tag = "0";
			radListDataItem.Text = "بدون انتخاب";
			radListDataItem.Value = "بدون انتخاب";
			Font font = new Font("tahoma", 12f, FontStyle.Regular);
			radListDataItem.Font = font;
			radDropDownList2.Items.Add(radListDataItem);
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select * from MFProductsType where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name  ");
			if (dataTable.Rows.Count <= 0)
			{
				return;
			}
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				RadListDataItem radListDataItem2 = new RadListDataItem();
				radListDataItem2.Tag = dataTable.Rows[i]["code"];
				radListDataItem2.Text = dataTable.Rows[i]["name"].ToString();
				radListDataItem2.Value = dataTable.Rows[i]["name"].ToString();
				Font font2 = new Font("tahoma", 12f, FontStyle.Regular);
				radListDataItem2.Font = font2;
				radDropDownList2.Items.Add(radListDataItem2);
			}
		}

		private void textBox1_DragDrop(object sender, EventArgs e)
		{
			// When text is dropped right after a non-space character, a space is inserted at the
			// caret so the dropped word stays separate.
			if (textBox1.SelectionStart > 0 && textBox1.Text.Substring(textBox1.SelectionStart - 1, 1) != " ")
			{
				// Collapsing the selection to the caret first makes the space an insertion rather
				// than a replacement of selected text.
				textBox1.Select(textBox1.SelectionStart, 0);
				textBox1.SelectedText = " ";
			}
		}

		/// <summary>
		/// Rebuilds grid7 with one row per feature joined to its header, sorted by header name and
		/// then feature name. The header pk goes into group7's Tag, and the feature pk into both
		/// pk7 and feature7's Tag.
		/// </summary>
		private void Grid7_Refresh()
		{
			((DataGridView)grid7).Rows.Clear();
			DataTable dataTable = new DataTable();
			// The reads below use "PK", "headerName" and "Name" while the query's aliases are
			// "pk", "headerNAme" and "name"; DataTable column lookup falls back to a
			// case-insensitive match, so these still resolve.
			dataTable = Public.DBManagement.MainAction.PublicSelect("select Features.name,featuresHeader.name as headerNAme,featuresHeader.pk as headerPK,features.pk as pk from Features inner join featuresHeader on featuresHeader.pk = Features.headerPK where Features.fpCode = " + Public.PublicVars.fpCode.ToString() + " order by headerName,name");
			if (dataTable.Rows.Count >= 1)
			{
				((DataGridView)grid7).Rows.Add(dataTable.Rows.Count);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					((DataGridView)grid7)["pk7", i].Value = dataTable.Rows[i]["PK"];
					((DataGridView)grid7)["group7", i].Tag = dataTable.Rows[i]["headerPK"];
					((DataGridView)grid7)["group7", i].Value = dataTable.Rows[i]["headerName"];
					((DataGridView)grid7)["feature7", i].Tag = dataTable.Rows[i]["PK"];
					((DataGridView)grid7)["feature7", i].Value = dataTable.Rows[i]["Name"];
				}
			}
			dataTable.Dispose();
		}

		/// <summary>
		/// The order matters: every list is filled before its SelectedIndex is set,
		/// grid1_Refresh("") loads the default product list, and tv_Refresh runs before ExpandAll.
		/// The access check calls Close but the method keeps going. An exception anywhere in the
		/// try shows its message and skips the remaining steps.
		/// </summary>
		private void Products_Load(object sender, EventArgs e)
		{
			Public.Class1 class1 = new Public.Class1();
			class1.GridTemplate(grid1, "public");
			try
			{
				textBox1.DragDrop += textBox1_DragDrop;
				Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
				if (!Public.Class1.HasAccess("Products"))
				{
					MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Close();
				}
				brand31.StartGetInfo();
				Public.PublicVars.GetProductsListFont();
				// Only "tahoma" and "b traffic" change grid1's font; any other stored value leaves
				// the font GridTemplate set.
				if (Public.PublicVars.productsListFont == "tahoma")
				{
					Public.PublicVars.setProductsListFont("tahoma");
					Font font = new Font("tahoma", 10f, FontStyle.Regular);
					((Control)grid1).Font = font;
				}
				if (Public.PublicVars.productsListFont == "b traffic")
				{
					Public.PublicVars.setProductsListFont("b traffic");
					Font font2 = new Font("b traffic", 10f, FontStyle.Bold);
					((Control)grid1).Font = font2;
				}
				Rad1_Refresh();
				Rad2_Refresh();
				if (radDropDownList1.Items.Count > 0)
				{
					radDropDownList1.SelectedIndex = 0;
				}
				Grid7_Refresh();
				publicCode1.source = "products";
				// The history table's columns are defined here, once per load; the new-product
				// button clears only its rows, so this schema persists.
				avaleDoreHistory.Columns.Add("productPK", typeof(long));
				avaleDoreHistory.Columns.Add("depoPK", typeof(long));
				avaleDoreHistory.Columns.Add("userPK", typeof(long));
				avaleDoreHistory.Columns.Add("quantity", typeof(string));
				avaleDoreHistory.Columns.Add("price", typeof(long));
				avaleDoreHistory.Columns.Add("date", typeof(string));
				avaleDoreHistory.Columns.Add("description", typeof(string));
				avaleDoreHistory.Columns.Add("arzPK", typeof(long));
				avaleDoreHistory.Columns.Add("arzPrice", typeof(double));
				avaleDoreHistory.Columns.Add("uniqPriceArzi", typeof(double));
				// tabItem11 is shown when lock level 19 passes or when there is no lock; nothing
				// here hides it.
				if (Public.Class1.DetermineLockLevel(19))
				{
					tabItem11.Visible = true;
				}
				if (!Public.PublicVars.hasLock)
				{
					tabItem11.Visible = true;
				}
				// checkBox1 is visible when there is no lock, or when the lock level is "5".
				if (Public.PublicVars.hasLock)
				{
					if (Public.PublicVars.lockLevel == "5")
					{
						((Control)checkBox1).Visible = true;
					}
					else
					{
						((Control)checkBox1).Visible = false;
					}
				}
				else
				{
					((Control)checkBox1).Visible = true;
				}
				searchMode = "1";
				combo2Refresh();
				if (comboBox2.Items.Count > 0)
				{
					comboBox2.SelectedIndex = 0;
				}
				combo3Refresh("select * from brand where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
				if (comboBox3.Items.Count > 0)
				{
					comboBox3.SelectedIndex = 0;
				}
				combo6Refresh("select * from brand2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
				if (comboBox6.Items.Count > 0)
				{
					comboBox6.SelectedIndex = 0;
				}
				// With no depot defined, this call can open the depot dialog in the middle of
				// loading.
				combo4Refresh();
				if (comboBox4.Items.Count > 0)
				{
					comboBox4.SelectedIndex = 0;
				}
				grid1_Refresh("");
				tv_Refresh();
				treeView1.ExpandAll();
				if (radDropDownList2.Items.Count > 0)
				{
					radDropDownList2.SelectedIndex = 0;
				}
				DataTable dataTable = new DataTable();
				MainAction mainAction = new MainAction();
				// tabItem3's visibility follows showForooshInProducts.
				if (Public.PublicVars.showForooshInProducts)
				{
					tabControl2.Tabs["tabItem3"].Visible = true;
				}
				else
				{
					tabControl2.Tabs["tabItem3"].Visible = false;
				}
				Public.Class1.SetLanguageToPersian();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Ground rules for the tree: a parent of 0 marks a root node, and each pk is placed at
		/// most once, which the hashSet enforces. Rows whose parent pk does not exist among the
		/// groups are never shown. An error that reaches the outer catch shows its message, and the
		/// tree is left empty or only partly built.
		/// </summary>
		public void tv_Refresh()
		{
			try
			{
				ArrayList groupPKs = new ArrayList();
				ArrayList parentPKs = new ArrayList();
				ArrayList groupNames = new ArrayList();
				DataTable groupsByParent = new DataTable();
				// The same query runs four times, and each copy is sorted differently: by parent,
				// by pk descending, by pk, and by parent descending. All four copies are appended
				// in that order to three parallel lists, so each group's pk appears four times.
				groupsByParent = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 1 and fpCode = " + Public.PublicVars.fpCode.ToString());
				groupsByParent.DefaultView.Sort = "parent";
				groupsByParent = groupsByParent.DefaultView.ToTable();
				DataTable groupsByPkDesc = new DataTable();
				groupsByPkDesc = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 1 and fpCode = " + Public.PublicVars.fpCode.ToString());
				groupsByPkDesc.DefaultView.Sort = "pk DESC";
				groupsByPkDesc = groupsByPkDesc.DefaultView.ToTable();
				DataTable groupsByPk = new DataTable();
				groupsByPk = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 1 and fpCode = " + Public.PublicVars.fpCode.ToString());
				groupsByPk.DefaultView.Sort = "pk";
				groupsByPk = groupsByPk.DefaultView.ToTable();
				DataTable groupsByParentDesc = new DataTable();
				groupsByParentDesc = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 1 and fpCode = " + Public.PublicVars.fpCode.ToString());
				groupsByParentDesc.DefaultView.Sort = "parent DESC";
				groupsByParentDesc = groupsByParentDesc.DefaultView.ToTable();
				for (int i = 0; i < groupsByParent.Rows.Count; i++)
				{
					groupPKs.Add(groupsByParent.Rows[i]["pk"]);
					parentPKs.Add(groupsByParent.Rows[i]["parent"]);
					groupNames.Add(groupsByParent.Rows[i]["name"]);
				}
				for (int i = 0; i < groupsByPkDesc.Rows.Count; i++)
				{
					groupPKs.Add(groupsByPkDesc.Rows[i]["pk"]);
					parentPKs.Add(groupsByPkDesc.Rows[i]["parent"]);
					groupNames.Add(groupsByPkDesc.Rows[i]["name"]);
				}
				for (int i = 0; i < groupsByPk.Rows.Count; i++)
				{
					groupPKs.Add(groupsByPk.Rows[i]["pk"]);
					parentPKs.Add(groupsByPk.Rows[i]["parent"]);
					groupNames.Add(groupsByPk.Rows[i]["name"]);
				}
				for (int i = 0; i < groupsByParentDesc.Rows.Count; i++)
				{
					groupPKs.Add(groupsByParentDesc.Rows[i]["pk"]);
					parentPKs.Add(groupsByParentDesc.Rows[i]["parent"]);
					groupNames.Add(groupsByParentDesc.Rows[i]["name"]);
				}
				// Columns c1, c2 and c3 hold pk, name and parent as strings. They are converted
				// back with Convert.ToInt64 below, so a non-numeric or empty pk or parent throws
				// into the inner catch.
				DataTable groupRows = new DataTable();
				groupRows.Columns.Add("c1");
				groupRows.Columns.Add("c2");
				groupRows.Columns.Add("c3");
				DataRow groupRow = groupRows.NewRow();
				for (int i = 0; i < groupNames.Count; i++)
				{
					groupRow = groupRows.NewRow();
					groupRow[0] = groupPKs[i].ToString();
					groupRow[1] = groupNames[i].ToString();
					groupRow[2] = parentPKs[i].ToString();
					groupRows.Rows.Add(groupRow);
				}
				try
				{
					treeView1.BeginUpdate();
					treeView1.Nodes.Clear();
					// The first pass creates one TreeNode per distinct pk, with the pk as a long
					// in Tag, before any node is linked.
					Dictionary<long, TreeNode> dictionary = new Dictionary<long, TreeNode>();
					foreach (DataRow row in groupRows.Rows)
					{
						long key = Convert.ToInt64(row[0]);
						if (!dictionary.ContainsKey(key))
						{
							TreeNode groupNode = new TreeNode(row[1].ToString())
							{
								Tag = key
							};
							dictionary.Add(key, groupNode);
						}
					}
					// The second pass attaches a node to its parent's node straight from the
					// dictionary, so the parent need not be placed yet. A child whose parent is
					// itself never placed ends up in a subtree that never reaches the view.
					HashSet<long> hashSet = new HashSet<long>();
					foreach (DataRow row2 in groupRows.Rows)
					{
						long nodeKey = Convert.ToInt64(row2[0]);
						long parentKey = Convert.ToInt64(row2[2]);
						if (!hashSet.Contains(nodeKey))
						{
							TreeNode treeNode = dictionary[nodeKey];
							if (parentKey == 0L)
							{
								treeView1.Nodes.Add(treeNode);
								hashSet.Add(nodeKey);
							}
							else if (dictionary.ContainsKey(parentKey))
							{
								dictionary[parentKey].Nodes.Add(treeNode);
								hashSet.Add(nodeKey);
							}
						}
					}
					treeView1.EndUpdate();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				// Sort orders nodes by text at every level, and CollapseAll folds them;
				// Products_Load expands the tree again after this call.
				treeView1.Sort();
				treeView1.CollapseAll();
				groupsByParent.Dispose();
				groupsByPkDesc.Dispose();
				groupsByPk.Dispose();
				groupsByParentDesc.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Recursively searches from ParentNode. At every node whose Tag text equals ParentId, it
		/// adds childnode unless a direct child already has the same Tag text. Tags are compared as
		/// strings, so a long Tag of 5 matches "5".
		/// </summary>
		private void Find(TreeNode ParentNode, TreeNode childnode, string ParentId)
		{
			if (ParentNode.Tag.ToString() == ParentId)
			{
				bool isNewChild = true;
				foreach (TreeNode node in ParentNode.Nodes)
				{
					if (node.Tag.ToString() == childnode.Tag.ToString())
					{
						isNewChild = false;
					}
				}
				if (isNewChild)
				{
					ParentNode.Nodes.Add(childnode);
				}
			}
			else
			{
				foreach (TreeNode node2 in ParentNode.Nodes)
				{
					Find(node2, childnode, ParentId);
				}
			}
		}

		/// <summary>
		/// Works like Find but without the duplicate check; on each branch, it stops descending at
		/// the first node whose Tag text matches ParentId.
		/// </summary>
		private void Find2(TreeNode ParentNode, TreeNode childnode, string ParentId)
		{
			if (ParentNode.Tag.ToString() == ParentId)
			{
				ParentNode.Nodes.Add(childnode);
				return;
			}
			foreach (TreeNode node in ParentNode.Nodes)
			{
				Find2(node, childnode, ParentId);
			}
		}

		/// <summary>
		/// Sets price2, takhfifPrice2 and takhfifPercent2 to "0" in both Value and Tag on every
		/// row; the rows themselves are kept.
		/// </summary>
		private void ClearGrid2()
		{
			for (int i = 0; i < ((DataGridView)grid2).Rows.Count; i++)
			{
				((DataGridView)grid2)["price2", i].Value = "0";
				((DataGridView)grid2)["price2", i].Tag = "0";
				((DataGridView)grid2)["takhfifPrice2", i].Value = "0";
				((DataGridView)grid2)["takhfifPrice2", i].Tag = "0";
				((DataGridView)grid2)["takhfifPercent2", i].Value = "0";
				((DataGridView)grid2)["takhfifPercent2", i].Tag = "0";
			}
		}

		/// <summary>
		/// Loops up to depoPlaceText.Count, using each index through combo5PK as the key, so
		/// combo5PK needs at least that many entries.
		/// </summary>
		private void ClearDepoPlaceText()
		{
			for (int i = 0; i < depoPlaceText.Count; i++)
			{
				depoPlaceText[combo5PK[i]] = string.Empty;
			}
		}

		/// <summary>
		/// Puts the form into the "new" state. It clears history rows, depot place texts, brand
		/// items and several grids, resets numeric boxes and the quantity and price cells of grid3
		/// and grid4 to "0", refreshes tv2, selects the first depot and brand2 items, and clicks
		/// buttonX2 last.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			avaleDoreHistory.Rows.Clear();
			depoPlaceTxt.Text = string.Empty;
			ClearDepoPlaceText();
			status = "new";
			((Control)nTextBox2).Text = "0";
			brand31.ClearItems();
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
			// When showTekrariList is 1 for this fpCode, radGridView1 is laid over grid1 with the
			// same position and size and then shown.
			if (dataTable.Rows.Count >= 1 && Convert.ToInt16(dataTable.Rows[0]["showTekrariList"]) == 1)
			{
				((Control)radGridView1).Top = ((Control)grid1).Top;
				((Control)radGridView1).Left = ((Control)grid1).Left;
				((Control)radGridView1).Height = ((Control)grid1).Size.Height;
				((Control)radGridView1).Width = ((Control)grid1).Size.Width;
				((Control)radGridView1).Visible = true;
			}
			for (int i = 0; i < grid3.Rows.Count; i++)
			{
				grid3.Rows[i].Cells["quantity"].Value = "0";
				grid3.Rows[i].Cells["price"].Value = "0";
				grid3.Rows[i].Cells["uniqPrice"].Value = "0";
				grid3.Rows[i].Cells["uniqpriceArzi"].Value = "0";
				grid3.Rows[i].Cells["arzprice"].Value = "0";
				grid3.Rows[i].Cells["quantity"].Tag = "0";
				grid3.Rows[i].Cells["price"].Tag = "0";
				grid3.Rows[i].Cells["uniqPrice"].Tag = "0";
				grid3.Rows[i].Cells["uniqpriceArzi"].Tag = "0";
				grid3.Rows[i].Cells["arzprice"].Tag = "0";
				grid3.Rows[i].Cells["arz"].Tag = "0";
				grid3.Rows[i].Cells["arz"].Value = string.Empty;
			}
			if (grid3.Rows.Count > 0)
			{
				try
				{
					// The same select is tried a second time if the first throws; a second failure
					// shows its message.
					try
					{
						grid3.GridNavigator.Select(grid3.Rows[0], grid3.Columns["quantity"]);
					}
					catch
					{
						grid3.GridNavigator.Select(grid3.Rows[0], grid3.Columns["quantity"]);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			if (((DataGridView)grid4).Rows.Count > 0)
			{
				((DataGridView)grid4).CurrentCell = ((DataGridView)grid4)["quantity1", 0];
			}
			// Both Value and Tag are reset, since the Tag holds the cell's value separately from
			// the displayed text.
			for (int i = 0; i < ((DataGridView)grid4).Rows.Count; i++)
			{
				((DataGridView)grid4)["quantity1", i].Value = "0";
				((DataGridView)grid4)["quantity1", i].Tag = "0";
			}
			((ToolStripItem)toolStripStatusLabel1).Text = string.Empty;
			((Control)nTextBox8).Text = "0";
			((Control)nTextBox10).Text = "0";
			((Control)nTextBox11).Text = "0";
			((Control)nTextBox15).Text = "0";
			((Control)nTextBox12).Text = "0";
			((Control)nTextBox13).Text = "0";
			((Control)nTextBox14).Text = "0";
			((DataGridView)grid6).Rows.Clear();
			productsVisitorSetting1.ClearData();
			((Control)label11).Text = string.Empty;
			UnTikGrid7();
			((DataGridView)grid8).Rows.Clear();
			((Control)nTextBox16).Text = "0";
			((Control)nTextBox17).Text = "0";
			ClearGrid2();
			tv2_Refresh();
			((DataGridView)grid5).Rows.Clear();
			((Control)textBox3).Text = string.Empty;
			if (comboBox4.Items.Count > 0)
			{
				comboBox4.SelectedIndex = 0;
			}
			if (comboBox6.Items.Count > 0)
			{
				comboBox6.SelectedIndex = 0;
			}
			// buttonX2's click handler runs only after every field has been reset.
			buttonX2.PerformClick();
			dataTable.Dispose();
		}

		/// <summary>
		/// Only the status changes here; no fields are loaded or cleared.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			status = "edit";
		}
	}
}
