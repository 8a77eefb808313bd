/*
 * Links the local accounting database's company and fiscal-period choice to a separate web shop
 * database, and loads that shop's products, groups, brand/model pairs, countries and types into
 * grids and drop-downs. Setting_Load reads the settingDalriRia row for the current fpCode and,
 * when one exists, sets conStringWeb. Only when that row's module senf value equals one fixed
 * string does it also read FTP and database values from app settings, check the owner's
 * credentials through ActiveModule and fill the lookup grids. Grid1_Select needs those lookups
 * loaded first, because it ticks grid3 and grid7 rows and picks drop-down items by matching codes.
 * Images come over FTP into radListView1 and are tracked in ProductImages and two lists.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Public;
using Public.DBManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
namespace Customization.DalriRia
{
	public partial class Setting : Form
	{
		/// <summary>
		/// Database name, password, user and server address; Setting_Load fills them only inside
		/// its matching senf branch.
		/// </summary>
		private string dbName;
		private string dbPassword;
		private string dbUserName;
		private string dbIP;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.PanelEx panelEx3;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.PanelEx panelEx4;
		private System.Windows.Forms.Label label8;
		private RadDropDownList radDropDownList2;
		private System.Windows.Forms.Label label1;
		private RadDropDownList radDropDownList1;
		private DevComponents.DotNetBar.SuperTabControl superTabControl1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.TabItem tabItem1;
		private DevComponents.DotNetBar.TabItem tabItem7;
		private DevComponents.DotNetBar.TabItem tabItem13;
		private DevComponents.DotNetBar.TabItem tabItem12;
		private DevComponents.DotNetBar.SuperTabItem superTabItem1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
		private DevComponents.DotNetBar.PanelEx panelEx5;
		private DevComponents.DotNetBar.PanelEx panelEx7;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private DevComponents.DotNetBar.ButtonX buttonX5;
		private DevComponents.DotNetBar.TabControl tabControl2;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label22;
		private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
		private System.Windows.Forms.DataGridViewCheckBoxColumn tik3;
		private System.Windows.Forms.DataGridViewTextBoxColumn pkWeb3;
		private System.Windows.Forms.DataGridViewTextBoxColumn group1_3;
		private System.Windows.Forms.DataGridViewTextBoxColumn group2_3;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private NumericTextBox.NTextBox nTextBox1;
		private DevComponents.DotNetBar.TabItem tabItem2;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
		private System.Windows.Forms.TextBox textBox15;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox textBox14;
		private System.Windows.Forms.Label label29;
		private DevComponents.DotNetBar.TabItem tabItem6;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
		private DevComponents.DotNetBar.PanelEx panelEx17;
		private DevComponents.DotNetBar.PanelEx panelEx19;
		private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pk4;
		private System.Windows.Forms.DataGridViewTextBoxColumn radif4;
		private System.Windows.Forms.DataGridViewTextBoxColumn name4;
		private System.Windows.Forms.DataGridViewTextBoxColumn value4;
		private System.Windows.Forms.DataGridViewTextBoxColumn mainProperty4;
		private DevComponents.DotNetBar.PanelEx panelEx18;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.ToolStripButton toolStripDropDownButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox propertySearchBox;
		private DevComponents.DotNetBar.TabItem tabItem5;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
		private DevComponents.DotNetBar.ButtonX buttonX8;
		private DevComponents.DotNetBar.ButtonX buttonX6;
		private DevComponents.DotNetBar.ButtonX buttonX7;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label19;
		private RadListView radListView1;
		private DevComponents.DotNetBar.TabItem tabItem3;
		private DevComponents.DotNetBar.PanelEx panelEx8;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripButton1;
		private System.Windows.Forms.ToolStripLabel toolStripButton6;
		private System.Windows.Forms.ToolStripTextBox productSearchBox;
		private DevComponents.DotNetBar.ButtonX buttonX4;
		private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
		private System.Windows.Forms.DataGridViewTextBoxColumn pkHesabdari;
		private System.Windows.Forms.DataGridViewTextBoxColumn pkWeb;
		private System.Windows.Forms.DataGridViewTextBoxColumn code;
		private System.Windows.Forms.DataGridViewTextBoxColumn name;
		private DevComponents.DotNetBar.PanelEx panelEx9;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButton15;
		private System.Windows.Forms.ToolStripMenuItem ProductsToGroupsBtn;
		private DevComponents.DotNetBar.SuperTabItem superTabItem2;
		private DevComponents.DotNetBar.SuperTabItem superTabItem3;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
		private DevComponents.DotNetBar.TabControl tabControl4;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
		private DevComponents.DotNetBar.PanelEx panelEx22;
		private DevComponents.DotNetBar.PanelEx panelEx25;
		private DevComponents.DotNetBar.Controls.DataGridViewX grid6;
		private System.Windows.Forms.DataGridViewCheckBoxColumn tik6;
		private System.Windows.Forms.DataGridViewTextBoxColumn date6;
		private System.Windows.Forms.DataGridViewTextBoxColumn customer6;
		private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice6;
		private System.Windows.Forms.DataGridViewTextBoxColumn type6;
		private System.Windows.Forms.DataGridViewTextBoxColumn fish6;
		private System.Windows.Forms.DataGridViewTextBoxColumn pk6;
		private DevComponents.DotNetBar.PanelEx panelEx24;
		private System.Windows.Forms.ToolStrip toolStrip6;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripTextBox factorSearchBox;
		private DevComponents.DotNetBar.TabItem tabItem9;
		private DevComponents.DotNetBar.PanelEx panelEx21;
		private RadDropDownList radDropDownList9;
		private System.Windows.Forms.Label label34;
		private RadDropDownList radDropDownList5;
		private DevComponents.DotNetBar.ButtonX buttonX15;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label32;
		private WindowsFormsControlLibrary1.Calendar calendar1;
		private WindowsFormsControlLibrary1.Calendar calendar2;
		private DevComponents.DotNetBar.PanelEx panelEx20;
		private System.Windows.Forms.ToolStrip toolStrip5;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButton11;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
		private RadDropDownList radDropDownList8;
		private System.Windows.Forms.Label label38;
		private DevComponents.DotNetBar.ButtonX buttonX16;
		private System.Windows.Forms.Label label37;
		private RadDropDownList radDropDownList7;
		private System.Windows.Forms.Label label36;
		private RadDropDownList radDropDownList6;
		private System.Windows.Forms.Label label35;
		private DevComponents.DotNetBar.TabItem tabItem10;
		private DevComponents.DotNetBar.SuperTabItem superTabItem4;
		private System.Windows.Forms.StatusStrip statusStrip4;
		private System.Windows.Forms.ToolStripProgressBar progressBar1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private NumericTextBox.NTextBox nTextBox2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem کالاهایانتخابشدهراغیرفعالکنToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem کالاهایانتخابشدهرابهگروههایخاصیاختصاصبدهToolStripMenuItem;
		private System.Windows.Forms.Label label7;
		private DevComponents.DotNetBar.Controls.DataGridViewX grid7;
		private DevComponents.DotNetBar.PanelEx panelEx6;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripTextBox brandModelTxt;
		private System.Windows.Forms.DataGridViewCheckBoxColumn tik7;
		private System.Windows.Forms.DataGridViewTextBoxColumn brandCode7;
		private System.Windows.Forms.DataGridViewTextBoxColumn modelCode7;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
		private DevComponents.DotNetBar.TabItem tabItem4;
		private System.Windows.Forms.Label label9;
		private RadDropDownList radDropDownList10;
		private System.Windows.Forms.Label label16;
		private RadDropDownList radDropDownList4;
		private System.Windows.Forms.Label label10;
		private RadDropDownList radDropDownList3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Stays empty until Setting_Load finds a settings row; Grid3_Refresh loads nothing while
		/// it is empty.
		/// </summary>
		private string conStringWeb = string.Empty;
		private long webFpCode = 0L;
		/// <summary>
		/// Key of the owner customer row found by ActiveModule; Grid1_Refresh filters products by
		/// it, so it is 0 until a successful ActiveModule.
		/// </summary>
		private long ownerPK = 0L;
		private string ftpHost = string.Empty;
		private string ftpUserName = string.Empty;
		private string ftpPassword = string.Empty;
		private string ftpFolder = string.Empty;
		/// <summary>
		/// Holds the selected product's images. Setting_Load adds its columns once, and
		/// Grid1_Select clears and refills its rows on each selection.
		/// </summary>
		private DataTable ProductImages = new DataTable();
		/// <summary>
		/// Grid1_Select clears both lists on each selection. The file name list then gets every
		/// fileName value from the joined query, including empty ones.
		/// </summary>
		private List<long> deletedProductImagesWebPK = new List<long>();
		private List<string> deletedProductImagesWebFileName = new List<string>();
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; all data loading happens in Setting_Load.
		/// </summary>
		public Setting()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Appends one item per company/fiscal-period pair from the local database, with text
		/// "company-fpName" and Tag set to the fiscal period code. It then selects the item whose
		/// code equals PublicVars.fpCode. Items are not cleared first, so a second call adds
		/// duplicates.
		/// </summary>
		private void Rad1_Refresh()
		{
			DataTable dataTable = new DataTable();
			dataTable = MainAction.PublicSelect("select company.name as companyName,companyfp.name as fpName,companyFP.code from company inner join companyFp on company.pk = companyfp.companyid order by company.Name,companyFP.Name");
			if (dataTable.Rows.Count > 0)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					RadListDataItem radListDataItem = new RadListDataItem();
					radListDataItem.Tag = dataTable.Rows[i]["code"];
					radListDataItem.Text = dataTable.Rows[i]["companyName"] + "-" + dataTable.Rows[i]["fpName"];
					// A new bold 12-point font object is created for every item.
					Font font = new Font("b traffic", 12f, FontStyle.Bold);
					radListDataItem.Font = font;
					radDropDownList1.Items.Add(radListDataItem);
				}
			}
			// Stops at the first Tag equal to PublicVars.fpCode; if none matches, the selection is
			// left as it was.
			for (int j = 0; j < radDropDownList1.Items.Count; j++)
			{
				if (Convert.ToInt64(radDropDownList1.Items[j].Tag) == PublicVars.fpCode)
				{
					radDropDownList1.SelectedIndex = j;
					break;
				}
			}
		}

		/// <summary>
		/// Rebuilds grid1 from the web products table, filtered to ownerPK and ordered by name. One
		/// Add call allocates every row, and the rows are then filled by index.
		/// </summary>
		private void Grid1_Refresh()
		{
			try
			{
				grid1.Rows.Clear();
				DataTable dataTable = new DataTable();
				dataTable = MainAction.PublicSelectWithConString("select * from products where owner = " + ownerPK + " order by name ", conStringWeb);
				if (dataTable.Rows.Count > 0)
				{
					grid1.Rows.Add(dataTable.Rows.Count);
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						// pkHesabdari keeps the local accounting key and pkWeb the web key;
						// Grid1_Select reads pkWeb of the current row to query the details.
						grid1["pkHesabdari", i].Value = dataTable.Rows[i]["pkHesabdari"];
						grid1["pkWeb", i].Value = dataTable.Rows[i]["pk"];
						grid1["code", i].Value = dataTable.Rows[i]["code"];
						// Shows name and serial on two lines. Trim removes the trailing newline
						// when serial is empty, so "Pump" plus NewLine plus "" becomes "Pump".
						grid1["name", i].Value = (dataTable.Rows[i]["name"] + Environment.NewLine + dataTable.Rows[i]["serial"]).Trim();
					}
					// Set only when rows were loaded; with zero products label18 keeps its
					// previous text.
					label18.Text = dataTable.Rows.Count.ToString();
				}
			}
			catch (Exception ex)
			{
				// Any query or grid error is shown in a message box, leaving grid1 as far as it
				// got.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Looks for an active customer of type owner whose username and password match exactly. On
		/// a match it copies the stored values back, records ownerPK and enables the three tabs.
		/// Otherwise superTabItem1 stays enabled, the other two are disabled and ownerPK is left
		/// unchanged.
		/// </summary>
		private void ActiveModule(string userName, string password, string conStringWeb)
		{
			DataTable dataTable = new DataTable();
			// A null becomes an empty string, and each single quote is doubled so the value sits
			// inside the quoted SQL literal; O'Neil becomes O''Neil.
			string safeUserName = (userName ?? string.Empty).Replace("'", "''");
			string safePassword = (password ?? string.Empty).Replace("'", "''");
			dataTable = MainAction.PublicSelectWithConString("select * from customers where type = 'owner' and username = '" + safeUserName + "' and password = '" + safePassword + "' and active = 1", conStringWeb);
			
			if (dataTable.Rows.Count > 0)
			{
				textBox1.Text = dataTable.Rows[0]["username"].ToString();
				// Only the first matching row is used, even if several accounts match.
				ownerPK = Convert.ToInt64(dataTable.Rows[0]["pk"]);
				textBox2.Text = dataTable.Rows[0]["password"].ToString();
				superTabControl1.Tabs["superTabItem1"].Enabled = true;
				superTabControl1.Tabs["superTabItem2"].Enabled = true;
				superTabControl1.Tabs["superTabItem4"].Enabled = true;
			}
			else
			{
				superTabControl1.Tabs["superTabItem1"].Enabled = true;
				superTabControl1.Tabs["superTabItem2"].Enabled = false;
				superTabControl1.Tabs["superTabItem4"].Enabled = false;
			}
		}

		/// <summary>
		/// Shows the details of the product in grid1's current row. It first clears all ticks and
		/// highlights in grid3 and grid7 and puts three drop-downs back on their first item, so
		/// nothing from the previous product remains when the new one has no matching codes.
		/// </summary>
		private void Grid1_Select()
		{
			try
			{
				for (int i = 0; i < grid3.Rows.Count; i++)
				{
					grid3["tik3", i].Value = false;
					grid3.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}

				for (int i = 0; i < grid7.Rows.Count; i++)
				{
					grid7["tik7", i].Value = false;
					grid7.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
				try
				{
					// Setting SelectedIndex to 0 on an empty list throws, and the empty catch lets
					// the reset go on.
					radDropDownList3.SelectedIndex = 0;
				}
				catch
				{
				}
				try
				{
					radDropDownList4.SelectedIndex = 0;
				}
				catch
				{
				}
				
                try
                {
                    radDropDownList10.SelectedIndex = 0;
                }
                catch
                {
                }
				#region Load Info
				DataTable productWithImages = new DataTable();
				// The left join gives one row per image, or one row with null image columns when
				// the product has none; product fields are read from row 0.
				productWithImages = MainAction.PublicSelectWithConString("select productImages.pk as imagePK,* from products left join productImages on products.pk = productImages.productPK where products.pk = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
				if (productWithImages.Rows.Count > 0)
				{
					// The box is ticked only when the active value's text is exactly "1".
					if (productWithImages.Rows[0]["active"].ToString() == "1")
					{
						checkBox1.Checked = true;
					}
					else
					{
						checkBox1.Checked = false;
					}
					textBox8.Text = string.Empty;
					label20.Text = productWithImages.Rows[0]["name"].ToString();
					nTextBox1.Text = productWithImages.Rows[0]["Price"].ToString();
					nTextBox2.Text = productWithImages.Rows[0]["Percent"].ToString();
					textBox6.Text = productWithImages.Rows[0]["shortDescription"].ToString();
					textBox7.Text = productWithImages.Rows[0]["longDescription"].ToString();
					textBox13.Text = productWithImages.Rows[0]["englishName"].ToString();
					textBox14.Text = productWithImages.Rows[0]["ersal"].ToString();
					textBox15.Text = productWithImages.Rows[0]["quarantee"].ToString();
					// Image tracking is cleared before reloading so that it belongs to this
					// product alone.
					deletedProductImagesWebPK.Clear();
					deletedProductImagesWebFileName.Clear();
					ProductImages.Rows.Clear();
					radListView1.Items.Clear();
					
					// Picks the item whose Tag text equals the product's code; with no match the
					// index stays at the 0 set above.
					for (int j = 0; j < radDropDownList3.Items.Count; j++)
					{
						if (radDropDownList3.Items[j].Tag.ToString() == productWithImages.Rows[0]["countryCode"].ToString())
						{
							radDropDownList3.SelectedIndex = j;
							break;
						}
					}
					for (int j = 0; j < radDropDownList4.Items.Count; j++)
					{
						if (radDropDownList4.Items[j].Tag.ToString() == productWithImages.Rows[0]["typeCode"].ToString())
						{
							radDropDownList4.SelectedIndex = j;
							break;
						}
					}
					for (int j = 0; j < radDropDownList10.Items.Count; j++)
					{
						if (radDropDownList10.Items[j].Tag.ToString() == productWithImages.Rows[0]["brandCode"].ToString())
						{
							radDropDownList10.SelectedIndex = j;
							break;
						}
					}
					// Each productToModel row ticks and highlights every grid7 row whose
					// modelCode7 Tag equals its modelCode, and moves the current cell there. The
					// current cell therefore ends on the last match visited.
					DataTable productModels = new DataTable();
					productModels = MainAction.PublicSelectWithConString("select * from productToModel where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value, conStringWeb);
					if (productModels.Rows.Count > 0)
					{
						for (int j = 0; j < productModels.Rows.Count; j++)
						{
							for (int k = 0; k < grid7.Rows.Count; k++)
							{

								if (productModels.Rows[j]["modelCode"].ToString() == grid7["modelCode7", k].Tag.ToString())
								{
									grid7["tik7", k].Value = true;								
									grid7.Rows[k].DefaultCellStyle.BackColor = Color.Yellow;
									grid7.CurrentCell = grid7["modelCode7", k];
									
								}
							}
						}
					}
					// Ticks and highlights every grid3 row whose pkWeb3 equals one of the
					// product's group2PK values.
					DataTable productGroups = new DataTable();
					productGroups = MainAction.PublicSelectWithConString("select * from productToGroup where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value, conStringWeb);
					if (productGroups.Rows.Count > 0)
					{
						for (int j = 0; j < productGroups.Rows.Count; j++)
						{
							for (int k = 0; k < grid3.Rows.Count; k++)
							{
								if (productGroups.Rows[j]["group2PK"].ToString() == grid3["pkWeb3", k].Value.ToString())
								{
									grid3["tik3", k].Value = true;
									grid3.Rows[k].DefaultCellStyle.BackColor = Color.Yellow;
								}
							}
						}
					}

					DataTable productProperties = new DataTable();
					productProperties = MainAction.PublicSelectWithConString("select * from ProductToProperty where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value, conStringWeb);
					if (productGroups.Rows.Count > 0)
					{
						// Each grid4 row is reset first. The reset writes the string "0" to the
						// Tag, while a main property gets the integer 1 and a green cell.
						for (int j = 0; j < grid4.Rows.Count; j++)
						{
							grid4["mainProperty4", j].Style.BackColor = Color.White;
							grid4["mainProperty4", j].Tag = "0";
							grid4["value4", j].Value = string.Empty;
							// Only the first ProductToProperty row with a matching propertyPK is
							// used; its name becomes the value shown.
							for (int k = 0; k < productProperties.Rows.Count; k++)
							{
								if (productProperties.Rows[k]["propertyPK"].ToString() == grid4["pk4", j].Value.ToString())
								{
									if (productProperties.Rows[k]["mainProperty"].ToString() == "1")
									{
										grid4["mainProperty4", j].Style.BackColor = Color.Green;
										grid4["mainProperty4", j].Tag = 1;
									}
									grid4["value4", j].Value = productProperties.Rows[k]["name"].ToString();
									break;
								}
							}
						}
					}

					// Every joined row adds its fileName to the file name list, but only rows with
					// a non-empty name download an image and get a ProductImages row.
					for (int j = 0; j < productWithImages.Rows.Count; j++)
					{
						deletedProductImagesWebFileName.Add(productWithImages.Rows[j]["fileName"].ToString());
						if (productWithImages.Rows[j]["fileName"].ToString().Length > 0)
						{
							Class1 classHttp = new Class1();
							byte[] imageBytes = classHttp.DownloadFileFTPToByteArray("ftp://" + ftpHost + "/" + ftpFolder + "/wwwroot/products/" + productWithImages.Rows[j]["fileName"].ToString(), ftpUserName, ftpPassword);
							// When the download returns null, no thumbnail is added, yet the
							// ProductImages row below is still created.
							if (imageBytes != null)
							{
								Image image = Class1.ConvertByteArrayToImage(imageBytes);
								ListViewDataItem listViewDataItem = new ListViewDataItem();
								// Thumbnails are 180x180. resizeImage returns a new bitmap, so the
								// full-size image is disposed whenever a different object comes
								// back.
								radListView1.ItemSize = new Size(180, 180);
								listViewDataItem.ImageAlignment = ContentAlignment.MiddleCenter;
								listViewDataItem.Image = resizeImage(image, new Size(180, 180));
								if (!ReferenceEquals(listViewDataItem.Image, image)) image.Dispose();
								radListView1.Items.Add(listViewDataItem);
								listViewDataItem.Dispose();
							}
							DataRow imageRow = ProductImages.NewRow();
							// index is j, the position in the query result, which can differ from
							// the position in radListView1 when a row is skipped or a download
							// fails.
							imageRow["index"] = j;
							imageRow["status"] = "";
							imageRow["fileName"] = productWithImages.Rows[j]["fileName"].ToString();
							// pkweb is a long column, so the DataRow converts the text key, for
							// example "12" to 12.
							imageRow["pkweb"] = productWithImages.Rows[j]["imagepk"].ToString();
							imageRow["alttext"] = productWithImages.Rows[j]["alttext"].ToString();
							imageRow["image"] = imageBytes;
							ProductImages.Rows.Add(imageRow);
						}
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

        /// <summary>
        /// Returns a new Bitmap stretched to exactly the given size, so the aspect ratio is not
        /// kept: 400x200 becomes 180x180. The caller owns both the input and the result.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {

            return new Bitmap(imgToResize, size);
        }

		/// <summary>
		/// Does nothing while conStringWeb is empty. Otherwise it lists one row per second-level
		/// group joined to its parent, so a group2 without a parent is not shown. pkWeb3 holds the
		/// group2 pk that Grid1_Select matches.
		/// </summary>
		private void Grid3_Refresh()
		{
			try
			{
				if (conStringWeb != string.Empty)
				{
					grid3.Rows.Clear();
					DataTable dataTable = new DataTable();
					dataTable = MainAction.PublicSelectWithConString("select productGroups2.name as group2Name,productGroups1.name as group1Name,productGroups2.pk as group2PK, * from productGroups1 inner join productGroups2 on productGroups2.group1PK = productGroups1.pk", conStringWeb);
					if (dataTable.Rows.Count > 0)
					{
						grid3.Rows.Add(dataTable.Rows.Count);
						for (int i = 0; i < dataTable.Rows.Count; i++)
						{
							grid3["pkWeb3", i].Value = dataTable.Rows[i]["group2PK"];
							grid3["group1_3", i].Value = dataTable.Rows[i]["group1Name"].ToString();
							grid3["group2_3", i].Value = dataTable.Rows[i]["group2Name"].ToString();
						}
					}
				}
				
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void Setting_Load(object sender, EventArgs e)
		{
			// The guard means that loading the form again does not add columns a second time,
			// which would throw a duplicate-name error.
			if (ProductImages.Columns.Count == 0)
			{
				ProductImages.Columns.Add("index", typeof(int));
				ProductImages.Columns.Add("fileName", typeof(string));
				ProductImages.Columns.Add("status", typeof(string));
				ProductImages.Columns.Add("pkweb", typeof(long));
				ProductImages.Columns.Add("image", typeof(byte[]));
				ProductImages.Columns.Add("alttext", typeof(string));
			}
			DataTable dataTable = new DataTable();
			// Settings are keyed by the current fiscal period code; with no row the web-side
			// loading below is skipped.
			dataTable = MainAction.PublicSelect("select * from settingDalriRia where fpCode = " + PublicVars.fpCode.ToString());
			if (dataTable.Rows.Count > 0)
			{
				// Called right before publicConStringDalriRia is read into conStringWeb.
				PublicVars.GetDalriRiaConString();
				conStringWeb = PublicVars.publicConStringDalriRia;
				// Only for this senf value are FTP and database values taken from app settings and
				// the web data loaded; for any other value conStringWeb is set and nothing more
				// happens here.
				if (PublicVars.publicDalriRiaSenf == "caryadaki")
				{
					ftpFolder = "httpdocs";
					ftpHost = System.Configuration.ConfigurationManager.AppSettings["webShopFtpHost"];
					ftpUserName = System.Configuration.ConfigurationManager.AppSettings["webShopFtpUserName"];
					ftpPassword = System.Configuration.ConfigurationManager.AppSettings["webShopFtpPassword"];
					dbIP = ".";
					dbPassword = System.Configuration.ConfigurationManager.AppSettings["webShopDbPassword"];
					dbUserName = System.Configuration.ConfigurationManager.AppSettings["webShopDbUserName"];
					dbName = "webshop";
					textBox1.Text = dataTable.Rows[0]["userName"].ToString();
					textBox2.Text = dataTable.Rows[0]["password"].ToString();
					// Selects the radDropDownList2 item whose Tag equals the stored senf.
					for (int i = 0; i < radDropDownList2.Items.Count; i++)
					{
						if (radDropDownList2.Items[i].Tag.ToString() == dataTable.Rows[0]["senf"].ToString())
						{
							radDropDownList2.SelectedIndex = i;
							break;
						}
					}
					// Runs before the grid loads, so ownerPK and the enabled tabs match the stored
					// credentials.
					ActiveModule(dataTable.Rows[0]["username"].ToString(), dataTable.Rows[0]["password"].ToString(), conStringWeb);

					// Each loader has its own try, so one failure does not stop the others, and
					// errors are dropped without a message.
					try
					{
						LoadInfo();
					}
					catch
					{
					}

					try
					{
						Grid3_Refresh();
					}
					catch
					{
					}
					try
					{
						Grid7_Refresh();
					}
					catch
					{
					}


				}
			}
			// These run whether or not a settings row was found. Rad3 and Rad4 then query with
			// conStringWeb as it stands, which may be empty, and swallow any error.
			Rad1_Refresh();
			Rad3_Refresh();
			Rad4_Refresh();
			Rad10_Refresh();
		}

        /// <summary>
        /// Appends one row per brand/model pair, ordered by brand and then model name. Display
        /// names go in Value and codes in Tag, and Grid1_Select matches on the Tag. Rows are not
        /// cleared first, so a second call appends another set, and errors are ignored.
        /// </summary>
        private void Grid7_Refresh()
        {
            try
            {
                DataTable dataTable = new DataTable();
                MainAction mainAction = new MainAction();
                dataTable = mainAction.PublicSelectThread("select model.code as modelCode,model.name as modelName,brand.code as brandCode,brand.name as brandName from brand inner join model on brand.code = model.brandCode order by brand.name,model.name", conStringWeb);
                if (dataTable.Rows.Count > 0)
                {
                    grid7.Rows.Add(dataTable.Rows.Count);
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        grid7["brandCode7", i].Tag = dataTable.Rows[i]["brandCode"].ToString();
                        grid7["brandCode7", i].Value = dataTable.Rows[i]["brandName"].ToString();
                        grid7["modelCode7", i].Tag = dataTable.Rows[i]["modelCode"].ToString();
                        grid7["modelCode7", i].Value = dataTable.Rows[i]["modelName"].ToString();
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Appends one country per row, with the name as Text and Value and the code as Tag, which
        /// Grid1_Select compares with countryCode. The list is not cleared first, and errors are
        /// ignored.
        /// </summary>
        private void Rad3_Refresh()
        {
            try
            {
                DataTable dataTable = new DataTable();
                MainAction mainAction = new MainAction();
                dataTable = mainAction.PublicSelectThread("select * from ProductCountry order by name", conStringWeb);
                if (dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        RadListDataItem radListDataItem = new RadListDataItem();
                        radListDataItem.Text = dataTable.Rows[i]["name"].ToString();
                        radListDataItem.Value = dataTable.Rows[i]["name"].ToString();
                        radListDataItem.Tag = dataTable.Rows[i]["code"].ToString();
                        radDropDownList3.Items.Add(radListDataItem);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Works like Rad3_Refresh for product types. The Tag holds the code that Grid1_Select
        /// compares with typeCode, and items are appended without clearing.
        /// </summary>
        private void Rad4_Refresh()
        {
            try
            {
                DataTable dataTable = new DataTable();
                MainAction mainAction = new MainAction();
                dataTable = mainAction.PublicSelectThread("select * from ProductType order by name", conStringWeb);
                if (dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        RadListDataItem radListDataItem = new RadListDataItem();
                        radListDataItem.Text = dataTable.Rows[i]["name"].ToString();
                        radListDataItem.Value = dataTable.Rows[i]["name"].ToString();
                        radListDataItem.Tag = dataTable.Rows[i]["code"].ToString();
                        radDropDownList4.Items.Add(radListDataItem);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
