using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Public;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;

namespace Hesabdari.ReportsHesabdari.TarazAzemayeshi
{
	public class TarazAzemayeshiKol2Col : Form
	{
		public TarazAzemayeshiKol2Col()
		{
			this.InitializeComponent();
		}

		private void SetFormat()
		{
			((DataGridView)this.grid1).Columns.Clear();
			Font font = new Font("b mitra", 12f, FontStyle.Bold);
			if (this.radioButton1.Checked)
			{
				((DataGridView)this.grid1).Columns.Add("code", "کد کل");
				((DataGridView)this.grid1).Columns.Add("hesabDescription", "شرح حساب");
				((DataGridView)this.grid1).Columns.Add("bedehkarPrice", "مانده بدهکار");
				((DataGridView)this.grid1).Columns.Add("bestankarPrice", "مانده بستانکار");
				((DataGridView)this.grid1).Columns["code"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["hesabDescription"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["bedehkarPrice"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["bestankarPrice"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				((DataGridView)this.grid1).Columns["code"].DefaultCellStyle.Format = "N0";
				((DataGridView)this.grid1).Columns["bedehkarPrice"].DefaultCellStyle.Format = "N0";
				((DataGridView)this.grid1).Columns["bestankarPrice"].DefaultCellStyle.Format = "N0";
				((DataGridView)this.grid1).Columns["code"].Width = 100;
				((DataGridView)this.grid1).Columns["hesabDescription"].Width = 400;
				((DataGridView)this.grid1).Columns["bedehkarPrice"].Width = 250;
				((DataGridView)this.grid1).Columns["bestankarPrice"].Width = 250;
			}
			if (this.radioButton2.Checked)
			{
				((DataGridView)this.grid1).Columns.Add("codeBed", "کد کل");
				((DataGridView)this.grid1).Columns.Add("bedehkarDescription", "شرح حساب بدهکار");
				((DataGridView)this.grid1).Columns.Add("bedehkarPrice", "مبلغ");
				((DataGridView)this.grid1).Columns.Add("codeBes", "کد کل");
				((DataGridView)this.grid1).Columns.Add("bestankarDescription", "شرح حساب بستانکار");
				((DataGridView)this.grid1).Columns.Add("bestankarPrice", "مبلغ");
				((DataGridView)this.grid1).Columns["codeBed"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["codeBes"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["bedehkarDescription"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["bedehkarPrice"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["bestankarDescription"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["bestankarPrice"].DefaultCellStyle.Font = font;
				((DataGridView)this.grid1).Columns["codeBed"].Width = 100;
				((DataGridView)this.grid1).Columns["bedehkarDescription"].Width = 250;
				((DataGridView)this.grid1).Columns["bedehkarPrice"].Width = 150;
				((DataGridView)this.grid1).Columns["codeBes"].Width = 100;
				((DataGridView)this.grid1).Columns["bestankarDescription"].Width = 250;
				((DataGridView)this.grid1).Columns["bestankarPrice"].Width = 150;
				((DataGridView)this.grid1).Columns["codeBed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				((DataGridView)this.grid1).Columns["codeBes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				((DataGridView)this.grid1).Columns["codeBed"].DefaultCellStyle.Format = "N0";
				((DataGridView)this.grid1).Columns["codeBes"].DefaultCellStyle.Format = "N0";
				((DataGridView)this.grid1).Columns["bedehkarPrice"].DefaultCellStyle.Format = "N0";
				((DataGridView)this.grid1).Columns["bestankarPrice"].DefaultCellStyle.Format = "N0";
				((DataGridView)this.grid1).Columns["bedehkarPrice"].DefaultCellStyle.BackColor = Color.LightGreen;
				((DataGridView)this.grid1).Columns["bestankarPrice"].DefaultCellStyle.BackColor = Color.LightPink;
			}
		}

		private void GetInfo()
		{
			try
			{
				if (this.calendar1.GetDate() == string.Empty)
				{
					MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.calendar1.Focus();
				}
				else
				{
					this.SetFormat();
					Class1 class1 = new Class1();
					string forbiddenFilter = class1.ForbiddenCoding(Convert.ToInt64(PublicVars.userPK));
					if (forbiddenFilter != "")
					{
						forbiddenFilter = " and " + forbiddenFilter;
					}
					double totalBedehkar = 0.0;
					double totalBestankar = 0.0;
					if (this.radioButton1.Checked)
					{
						DataTable kolBalances = new DataTable();
						kolBalances.Columns.Add("code", typeof(long));
						kolBalances.Columns.Add("hesabDescription", typeof(string));
						kolBalances.Columns.Add("bedehkarPrice", typeof(double));
						kolBalances.Columns.Add("bestankarPrice", typeof(double));
						DataTable kolRows = new DataTable();
						kolRows = DBManagement.MainAction.PublicSelect("select * from kol where tazShow = 1 and fpCode = " + PublicVars.fpCode.ToString() + " order by tazPriority,name,code");
						if (kolRows.Rows.Count > 0)
						{
							this.progressBar1.Maximum = kolRows.Rows.Count;
							for (int i = 0; i < kolRows.Rows.Count; i++)
							{
								if (class1.DetermineAccessCustomersHesabdari(Convert.ToInt64(kolRows.Rows[i]["pk"]), 0L, 0L, 0L, 0L, 0L, "report") == "allow")
								{
									this.progressBar1.Visible = true;
									this.progressBar1.Value = i;
									DataTable sums = new DataTable();
									sums = DBManagement.MainAction.PublicSelect("select sum(bedehkar) as bedehkar ,sum(bestankar) as bestankar from shbody inner join shheader on shbody.headerPK = shheader.pk where kol = " + kolRows.Rows[i]["pk"].ToString() + " and date <= '" + SqlLiteral(this.calendar1.GetDate()) + "' and date >= '" + SqlLiteral(this.calendar2.GetDate()) + "' and shbody.status > 1 " + forbiddenFilter + " and shheader.fpCode = " + PublicVars.fpCode.ToString());
									if (sums.Rows.Count > 0)
									{
										double bestankarSum = 0.0;
										double bedehkarSum = 0.0;
										if (sums.Rows[0]["bedehkar"] != DBNull.Value && sums.Rows[0]["bestankar"] != DBNull.Value)
										{
											if (sums.Rows[0]["bedehkar"] != DBNull.Value)
											{
												bedehkarSum = Convert.ToDouble(sums.Rows[0]["bedehkar"]);
											}
											else
											{
												bedehkarSum = 0.0;
											}
											if (sums.Rows[0]["bestankar"] != DBNull.Value)
											{
												bestankarSum = Convert.ToDouble(sums.Rows[0]["bestankar"]);
											}
											else
											{
												bestankarSum = 0.0;
											}
											double balance = 0.0;
											balance = bestankarSum - bedehkarSum;
											if (balance == 0.0)
											{
												DataRow zeroRow = kolBalances.NewRow();
												zeroRow["hesabDescription"] = Class1.GetKolDescription(Convert.ToInt64(kolRows.Rows[i]["pk"]), PublicVars.fpCode);
												zeroRow["bedehkarPrice"] = 0;
												zeroRow["bestankarPrice"] = 0;
												zeroRow["code"] = kolRows.Rows[i]["code"];
												kolBalances.Rows.Add(zeroRow);
											}
											if (balance < 0.0)
											{
												DataRow bedehkarRow = kolBalances.NewRow();
												bedehkarRow["hesabDescription"] = Class1.GetKolDescription(Convert.ToInt64(kolRows.Rows[i]["pk"]), PublicVars.fpCode);
												bedehkarRow["bedehkarPrice"] = balance;
												bedehkarRow["bestankarPrice"] = 0;
												bedehkarRow["code"] = kolRows.Rows[i]["code"];
												kolBalances.Rows.Add(bedehkarRow);
											}
											if (balance > 0.0)
											{
												DataRow bestankarRow = kolBalances.NewRow();
												bestankarRow["hesabDescription"] = Class1.GetKolDescription(Convert.ToInt64(kolRows.Rows[i]["pk"]), PublicVars.fpCode);
												bestankarRow["bedehkarPrice"] = 0;
												bestankarRow["bestankarPrice"] = balance;
												bestankarRow["code"] = kolRows.Rows[i]["code"];
												kolBalances.Rows.Add(bestankarRow);
											}
										}
									}
								}
							}
							if (kolBalances.Rows.Count > 0)
							{
								((DataGridView)this.grid1).Rows.Add(kolBalances.Rows.Count);
								for (int j = 0; j < kolBalances.Rows.Count; j++)
								{
									((DataGridView)this.grid1)["code", j].Value = kolBalances.Rows[j]["code"].ToString();
									((DataGridView)this.grid1)["hesabDescription", j].Value = kolBalances.Rows[j]["hesabDescription"].ToString();
									((DataGridView)this.grid1)["bedehkarPrice", j].Value = Math.Abs(Convert.ToDouble(kolBalances.Rows[j]["bedehkarPrice"]));
									totalBedehkar += Math.Abs(Convert.ToDouble(kolBalances.Rows[j]["bedehkarPrice"]));
									((DataGridView)this.grid1)["bestankarPrice", j].Value = Math.Abs(Convert.ToDouble(kolBalances.Rows[j]["bestankarPrice"]));
									totalBestankar += Math.Abs(Convert.ToDouble(kolBalances.Rows[j]["bestankarPrice"]));
								}
							}
						}
					}
					if (this.radioButton2.Checked)
					{
						DataTable bedehkarRows = new DataTable();
						bedehkarRows.Columns.Add("codeBed", typeof(long));
						bedehkarRows.Columns.Add("description", typeof(string));
						bedehkarRows.Columns.Add("price", typeof(double));
						DataTable bestankarRows = new DataTable();
						bestankarRows.Columns.Add("codeBes", typeof(long));
						bestankarRows.Columns.Add("description", typeof(string));
						bestankarRows.Columns.Add("price", typeof(double));
						DataTable usedKols = new DataTable();
						usedKols = DBManagement.MainAction.PublicSelect("select distinct shbody.kol,kol.code from shbody inner join kol on kol.pk = shbody.kol where shbody.fpCode = " + PublicVars.fpCode.ToString() + " order by kol.code");
						if (usedKols.Rows.Count > 0)
						{
							this.progressBar1.Maximum = usedKols.Rows.Count;
							for (int i = 0; i < usedKols.Rows.Count; i++)
							{
								if (class1.DetermineAccessCustomersHesabdari(Convert.ToInt64(usedKols.Rows[i]["kol"]), 0L, 0L, 0L, 0L, 0L, "report") == "allow")
								{
									this.progressBar1.Visible = true;
									this.progressBar1.Value = i;
									DataTable kolSums = new DataTable();
									kolSums = DBManagement.MainAction.PublicSelect("select sum(bedehkar) as bedehkar ,sum(bestankar) as bestankar from shbody inner join shheader on shbody.headerPK = shheader.pk where kol = " + usedKols.Rows[i]["kol"].ToString() + " and date <= '" + SqlLiteral(this.calendar1.GetDate()) + "' and date >= '" + SqlLiteral(this.calendar2.GetDate()) + "' " + forbiddenFilter + " and shbody.status > 1 and shheader.fpCode = " + PublicVars.fpCode.ToString());
									if (kolSums.Rows.Count > 0)
									{
										double bestankarSum = 0.0;
										double bedehkarSum = 0.0;
										if (kolSums.Rows[0]["bedehkar"] != DBNull.Value)
										{
											bedehkarSum = Convert.ToDouble(kolSums.Rows[0]["bedehkar"]);
										}
										else
										{
											bedehkarSum = 0.0;
										}
										if (kolSums.Rows[0]["bestankar"] != DBNull.Value)
										{
											bestankarSum = Convert.ToDouble(kolSums.Rows[0]["bestankar"]);
										}
										else
										{
											bestankarSum = 0.0;
										}
										double balance = 0.0;
										balance = bestankarSum - bedehkarSum;
										if (balance == 0.0)
										{
											DataRow zeroRow = bedehkarRows.NewRow();
											zeroRow["description"] = Class1.GetKolDescription(Convert.ToInt64(usedKols.Rows[i]["kol"]), PublicVars.fpCode);
											zeroRow["price"] = 0;
											zeroRow["codeBed"] = usedKols.Rows[i]["code"];
											bedehkarRows.Rows.Add(zeroRow);
										}
										if (balance < 0.0)
										{
											DataRow bedehkarRow = bedehkarRows.NewRow();
											bedehkarRow["description"] = Class1.GetKolDescription(Convert.ToInt64(usedKols.Rows[i]["kol"]), PublicVars.fpCode);
											bedehkarRow["price"] = balance;
											bedehkarRow["codeBed"] = usedKols.Rows[i]["code"];
											bedehkarRows.Rows.Add(bedehkarRow);
										}
										if (balance > 0.0)
										{
											DataRow bestankarRow = bestankarRows.NewRow();
											bestankarRow["description"] = Class1.GetKolDescription(Convert.ToInt64(usedKols.Rows[i]["kol"]), PublicVars.fpCode);
											bestankarRow["price"] = balance;
											bestankarRow["codeBes"] = usedKols.Rows[i]["code"];
											bestankarRows.Rows.Add(bestankarRow);
										}
									}
								}
							}
							if (bedehkarRows.Rows.Count > 0 || bestankarRows.Rows.Count > 0)
							{
								if (bedehkarRows.Rows.Count > bestankarRows.Rows.Count)
								{
									((DataGridView)this.grid1).Rows.Add(bedehkarRows.Rows.Count);
								}
								else if (bedehkarRows.Rows.Count < bestankarRows.Rows.Count)
								{
									((DataGridView)this.grid1).Rows.Add(bestankarRows.Rows.Count);
								}
								else if (bedehkarRows.Rows.Count == bestankarRows.Rows.Count)
								{
									((DataGridView)this.grid1).Rows.Add(bedehkarRows.Rows.Count);
								}
								for (int i = 0; i < bedehkarRows.Rows.Count; i++)
								{
									((DataGridView)this.grid1)["codeBed", i].Value = bedehkarRows.Rows[i]["codeBed"].ToString();
									((DataGridView)this.grid1)["bedehkarDescription", i].Value = bedehkarRows.Rows[i]["description"].ToString();
									((DataGridView)this.grid1)["bedehkarPrice", i].Value = Math.Abs(Convert.ToDouble(bedehkarRows.Rows[i]["price"]));
									totalBedehkar += Math.Abs(Convert.ToDouble(bedehkarRows.Rows[i]["price"]));
								}
								for (int i = 0; i < bestankarRows.Rows.Count; i++)
								{
									((DataGridView)this.grid1)["codeBes", i].Value = bestankarRows.Rows[i]["codeBes"].ToString();
									((DataGridView)this.grid1)["bestankarDescription", i].Value = bestankarRows.Rows[i]["description"].ToString();
									((DataGridView)this.grid1)["bestankarPrice", i].Value = Convert.ToDouble(bestankarRows.Rows[i]["price"]);
									totalBestankar += Convert.ToDouble(bestankarRows.Rows[i]["price"]);
								}
							}
						}
					}
					this.totalBedLbl.Text = Class1.money(totalBedehkar.ToString());
					this.totalBesLbl.Text = Class1.money(totalBestankar.ToString());
					this.progressBar1.Visible = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private static string SqlLiteral(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
			this.GetInfo();
		}

		private void TarazAzemayeshiKol2Col_Load(object sender, EventArgs e)
		{
			Class1 class1 = new Class1();
			class1.GridTemplate(this.grid1, "public");
			if (Class1.HasAccess("tarazazemayeshikol2col"))
			{
			}
			else
			{
				MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				base.Close();
			}
		}

		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			Class1.ExportToExcel(this.grid1);
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
		}

		private void calendar2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.calendar1.Focus();
			}
		}

		private void calendar1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.buttonX3.Focus();
			}
		}

		private void شخصیسازیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Public.PrintCustomize.PCMain2 pcmain = new Public.PrintCustomize.PCMain2(
				"TarazAzemayeshiKol2Col",
				"TarazAzemayeshiMoeen2ColGroup",
				Application.StartupPath + "\\print\\hesabdari\\",
				"TarazAzemayeshiMoeen2ColGroup.mrt",
				0L);
			pcmain.ShowDialog();
		}

		private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.radioButton1.Checked)
				{
				}
				if (this.radioButton2.Checked)
				{
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void شخصیسازیToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Public.PrintCustomize.PCMain2 pcmain = new Public.PrintCustomize.PCMain2(
				"TarazAzemayeshiKol2Col",
				"TarazAzemayeshiKol2ColFormat1",
				Application.StartupPath + "\\print\\hesabdari\\",
				"TarazAzemayeshiKol2ColFormat1.mrt",
				0L);
			pcmain.ShowDialog();
		}

		private void شخصیسازیToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			Public.PrintCustomize.PCMain2 pcmain = new Public.PrintCustomize.PCMain2(
				"TarazAzemayeshiKol2Col",
				"TarazAzemayeshiKol2ColFormat2",
				Application.StartupPath + "\\print\\hesabdari\\",
				"TarazAzemayeshiKol2ColFormat2.mrt",
				0L);
			pcmain.ShowDialog();
		}

		private void چاپToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (this.radioButton1.Checked)
			{
				DataTable printData = new DataTable();
				try
				{
					printData.Columns.Add("kolCode", typeof(long));
					printData.Columns.Add("hesabDescription", typeof(string));
					printData.Columns.Add("bedehkarPrice", typeof(double));
					printData.Columns.Add("bestankarPrice", typeof(double));
					for (int i = 0; i < ((DataGridView)this.grid1).Rows.Count; i++)
					{
						if (((DataGridView)this.grid1).Rows[i].Visible)
						{
							DataRow row = printData.NewRow();
							row["kolCode"] = Convert.ToInt64(((DataGridView)this.grid1)["Code", i].Value);
							row["hesabDescription"] = ((DataGridView)this.grid1)["hesabDescription", i].Value.ToString();
							row["bedehkarPrice"] = Convert.ToDouble(((DataGridView)this.grid1)["bedehkarPrice", i].Value);
							row["bestankarPrice"] = Convert.ToDouble(((DataGridView)this.grid1)["bestankarPrice", i].Value);
							printData.Rows.Add(row);
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				try
				{
					DataTable customReport = new DataTable();
					DBManagement.MainAction mainAction = new DBManagement.MainAction();
					customReport = mainAction.PublicSelectThread("select * from PrintCustomize where sourceForm = 'TarazAzemayeshiKol2Col' and sourcePattern = 'TarazAzemayeshiKol2ColFormat1' and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
					Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
					stiReport.RegData(printData);
					Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
					stiViewerControl.Report = stiReport;
					if (customReport.Rows.Count > 0)
					{
						Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", customReport.Rows[0]["sourcePattern"].ToString() + ".mrt", (byte[])customReport.Rows[0]["reportFile"]);
						stiReport.Load(Application.StartupPath + "\\temp\\" + customReport.Rows[0]["sourcePattern"].ToString() + ".mrt");
					}
					else
					{
						stiReport.Load(Application.StartupPath + "\\print\\hesabdari\\TarazAzemayeshiKol2ColFormat1.mrt");
					}
					stiReport.Compile();
					stiReport["date"] = Class1.GetCurrentDate();
					stiReport["firstDate"] = this.calendar2.GetDate();
					stiReport["secondDate"] = this.calendar1.GetDate();
					DataTable companyInfo = new DataTable();
					companyInfo = mainAction.PublicSelectThread("select * from us where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
					if (companyInfo.Rows.Count > 0)
					{
						stiReport["companyName"] = companyInfo.Rows[0]["name"].ToString();
					}
					stiViewerControl.Report.Show(this);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void چاپToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			if (this.radioButton2.Checked)
			{
				DataTable printData = new DataTable();
				try
				{
					printData.Columns.Add("bedKol", typeof(long));
					printData.Columns.Add("bedehkarDescription", typeof(string));
					printData.Columns.Add("bedehkarPrice", typeof(double));
					printData.Columns.Add("besKol", typeof(long));
					printData.Columns.Add("bestankarDescription", typeof(string));
					printData.Columns.Add("bestankarPrice", typeof(double));
					for (int i = 0; i < ((DataGridView)this.grid1).Rows.Count; i++)
					{
						if (((DataGridView)this.grid1).Rows[i].Visible)
						{
							DataRow row = printData.NewRow();
							try
							{
								row["bedKol"] = Convert.ToInt64(((DataGridView)this.grid1)["codebed", i].Value);
								row["bedehkarDescription"] = ((DataGridView)this.grid1)["bedehkarDescription", i].Value.ToString();
								row["bedehkarPrice"] = Convert.ToDouble(((DataGridView)this.grid1)["bedehkarPrice", i].Value);
							}
							catch
							{
							}
							try
							{
								row["besKol"] = Convert.ToInt64(((DataGridView)this.grid1)["codebes", i].Value);
								row["bestankarDescription"] = ((DataGridView)this.grid1)["bestankarDescription", i].Value.ToString();
								row["bestankarPrice"] = Convert.ToDouble(((DataGridView)this.grid1)["bestankarPrice", i].Value);
							}
							catch
							{
							}
							printData.Rows.Add(row);
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				try
				{
					DataTable customReport = new DataTable();
					DBManagement.MainAction mainAction = new DBManagement.MainAction();
					customReport = mainAction.PublicSelectThread("select * from PrintCustomize where sourceForm = 'TarazAzemayeshiKol2Col' and sourcePattern = 'TarazAzemayeshiKol2ColFormat2' and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
					Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
					stiReport.RegData(printData);
					Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
					stiViewerControl.Report = stiReport;
					if (customReport.Rows.Count > 0)
					{
						Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", customReport.Rows[0]["sourcePattern"].ToString() + ".mrt", (byte[])customReport.Rows[0]["reportFile"]);
						stiReport.Load(Application.StartupPath + "\\temp\\" + customReport.Rows[0]["sourcePattern"].ToString() + ".mrt");
					}
					else
					{
						stiReport.Load(Application.StartupPath + "\\print\\hesabdari\\TarazAzemayeshiKol2ColFormat2.mrt");
					}
					stiReport.Compile();
					stiReport["date"] = Class1.GetCurrentDate();
					stiReport["firstDate"] = this.calendar2.GetDate();
					stiReport["secondDate"] = this.calendar1.GetDate();
					DataTable companyInfo = new DataTable();
					companyInfo = mainAction.PublicSelectThread("select * from us where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
					if (companyInfo.Rows.Count > 0)
					{
						stiReport["companyName"] = companyInfo.Rows[0]["name"].ToString();
					}
					stiViewerControl.Report.Show(this);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void فرمت1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void TarazAzemayeshiKol2Col_KeyDown(object sender, KeyEventArgs e)
		{
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TarazAzemayeshiKol2Col));
			this.panelEx1 = new PanelEx();
			this.panelEx5 = new PanelEx();
			this.panelEx7 = new PanelEx();
			this.grid1 = new DataGridViewX();
			this.codeBed = new DataGridViewTextBoxColumn();
			this.bedehkarDescription = new DataGridViewTextBoxColumn();
			this.bedehkarPrice = new DataGridViewTextBoxColumn();
			this.codeBes = new DataGridViewTextBoxColumn();
			this.bestankarDescription = new DataGridViewTextBoxColumn();
			this.bestankarPrice = new DataGridViewTextBoxColumn();
			this.panelEx6 = new PanelEx();
			this.totalBesLbl = new Label();
			this.totalBedLbl = new Label();
			this.label3 = new Label();
			this.label1 = new Label();
			this.panelEx4 = new PanelEx();
			this.calendar2 = new Calendar();
			this.label4 = new Label();
			this.radioButton2 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.buttonX3 = new ButtonX();
			this.calendar1 = new Calendar();
			this.label2 = new Label();
			this.panelEx3 = new PanelEx();
			this.statusStrip1 = new StatusStrip();
			this.progressBar1 = new ToolStripProgressBar();
			this.panelEx2 = new PanelEx();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripDropDownButton();
			this.فرمت1ToolStripMenuItem = new ToolStripMenuItem();
			this.چاپToolStripMenuItem1 = new ToolStripMenuItem();
			this.شخصیسازیToolStripMenuItem1 = new ToolStripMenuItem();
			this.فرمت2ToolStripMenuItem = new ToolStripMenuItem();
			this.چاپToolStripMenuItem2 = new ToolStripMenuItem();
			this.شخصیسازیToolStripMenuItem2 = new ToolStripMenuItem();
			this.toolStripButton4 = new ToolStripSeparator();
			this.toolStripButton11 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripSeparator();
			this.panelEx1.SuspendLayout();
			this.panelEx5.SuspendLayout();
			this.panelEx7.SuspendLayout();
			this.grid1.BeginInit();
			this.panelEx6.SuspendLayout();
			this.panelEx4.SuspendLayout();
			this.panelEx3.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panelEx2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			base.SuspendLayout();
			this.panelEx1.CanvasColor = SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.panelEx5);
			this.panelEx1.Controls.Add(this.panelEx4);
			this.panelEx1.Controls.Add(this.panelEx3);
			this.panelEx1.Controls.Add(this.panelEx2);
			this.panelEx1.DisabledBackColor = Color.Empty;
			this.panelEx1.Dock = DockStyle.Fill;
			this.panelEx1.Location = new Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new Size(1008, 661);
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground2;
			this.panelEx1.Style.Border = eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			this.panelEx1.Text = "panelEx1";
			this.panelEx5.CanvasColor = SystemColors.Control;
			this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.panelEx5.Controls.Add(this.panelEx7);
			this.panelEx5.Controls.Add(this.panelEx6);
			this.panelEx5.DisabledBackColor = Color.Empty;
			this.panelEx5.Dock = DockStyle.Fill;
			this.panelEx5.Location = new Point(0, 116);
			this.panelEx5.Name = "panelEx5";
			this.panelEx5.Size = new Size(1008, 519);
			this.panelEx5.Style.Alignment = StringAlignment.Center;
			this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
			this.panelEx5.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground2;
			this.panelEx5.Style.Border = eBorderType.SingleLine;
			this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx5.Style.GradientAngle = 90;
			this.panelEx5.TabIndex = 13;
			this.panelEx5.Text = "panelEx5";
			this.panelEx7.CanvasColor = SystemColors.Control;
			this.panelEx7.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.panelEx7.Controls.Add(this.grid1);
			this.panelEx7.DisabledBackColor = Color.Empty;
			this.panelEx7.Dock = DockStyle.Fill;
			this.panelEx7.Location = new Point(0, 0);
			this.panelEx7.Name = "panelEx7";
			this.panelEx7.Size = new Size(1008, 478);
			this.panelEx7.Style.Alignment = StringAlignment.Center;
			this.panelEx7.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
			this.panelEx7.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground2;
			this.panelEx7.Style.Border = eBorderType.SingleLine;
			this.panelEx7.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx7.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx7.Style.GradientAngle = 90;
			this.panelEx7.TabIndex = 13;
			this.panelEx7.Text = "panelEx7";
			this.grid1.AllowUserToAddRows = false;
			this.grid1.AllowUserToDeleteRows = false;
			this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.grid1.BackgroundColor = Color.Gainsboro;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid1.Columns.AddRange(new DataGridViewColumn[]
			{
				this.codeBed,
				this.bedehkarDescription,
				this.bedehkarPrice,
				this.codeBes,
				this.bestankarDescription,
				this.bestankarPrice
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.grid1.Dock = DockStyle.Fill;
			this.grid1.EnableHeadersVisualStyles = false;
			this.grid1.GridColor = Color.FromArgb(208, 215, 229);
			this.grid1.Location = new Point(0, 0);
			this.grid1.Name = "grid1";
			this.grid1.RightToLeft = RightToLeft.Yes;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grid1.RowHeadersVisible = false;
			this.grid1.Size = new Size(1008, 478);
			this.grid1.TabIndex = 8;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.codeBed.DefaultCellStyle = dataGridViewCellStyle4;
			this.codeBed.HeaderText = "کد کل";
			this.codeBed.Name = "codeBed";
			this.codeBed.ReadOnly = true;
			defaultCellStyle.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.bedehkarDescription.DefaultCellStyle = defaultCellStyle;
			this.bedehkarDescription.HeaderText = "شرح بدهکار";
			this.bedehkarDescription.Name = "bedehkarDescription";
			this.bedehkarDescription.ReadOnly = true;
			this.bedehkarDescription.Width = 250;
			defaultCellStyle2.BackColor = Color.FromArgb(255, 255, 192);
			defaultCellStyle2.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			defaultCellStyle2.Format = "N0";
			defaultCellStyle2.NullValue = null;
			this.bedehkarPrice.DefaultCellStyle = defaultCellStyle2;
			this.bedehkarPrice.HeaderText = "مبلغ";
			this.bedehkarPrice.Name = "bedehkarPrice";
			this.bedehkarPrice.ReadOnly = true;
			this.bedehkarPrice.Width = 150;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle7.Format = "N0";
			dataGridViewCellStyle7.NullValue = null;
			this.codeBes.DefaultCellStyle = dataGridViewCellStyle7;
			this.codeBes.HeaderText = "کد کل";
			this.codeBes.Name = "codeBes";
			this.codeBes.ReadOnly = true;
			defaultCellStyle3.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.bestankarDescription.DefaultCellStyle = defaultCellStyle3;
			this.bestankarDescription.HeaderText = "شرح بستانکار";
			this.bestankarDescription.Name = "bestankarDescription";
			this.bestankarDescription.ReadOnly = true;
			this.bestankarDescription.Width = 250;
			dataGridViewCellStyle8.BackColor = Color.FromArgb(255, 224, 192);
			dataGridViewCellStyle8.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle8.Format = "N0";
			dataGridViewCellStyle8.NullValue = null;
			this.bestankarPrice.DefaultCellStyle = dataGridViewCellStyle8;
			this.bestankarPrice.HeaderText = "مبلغ";
			this.bestankarPrice.Name = "bestankarPrice";
			this.bestankarPrice.ReadOnly = true;
			this.bestankarPrice.Width = 150;
			this.panelEx6.CanvasColor = SystemColors.Control;
			this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.panelEx6.Controls.Add(this.totalBesLbl);
			this.panelEx6.Controls.Add(this.totalBedLbl);
			this.panelEx6.Controls.Add(this.label3);
			this.panelEx6.Controls.Add(this.label1);
			this.panelEx6.DisabledBackColor = Color.Empty;
			this.panelEx6.Dock = DockStyle.Bottom;
			this.panelEx6.Location = new Point(0, 478);
			this.panelEx6.Name = "panelEx6";
			this.panelEx6.Size = new Size(1008, 41);
			this.panelEx6.Style.Alignment = StringAlignment.Center;
			this.panelEx6.Style.BackColor1.Color = Color.White;
			this.panelEx6.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
			this.panelEx6.Style.Border = eBorderType.SingleLine;
			this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx6.Style.GradientAngle = 90;
			this.panelEx6.TabIndex = 9;
			this.totalBesLbl.BackColor = Color.Transparent;
			this.totalBesLbl.BorderStyle = BorderStyle.FixedSingle;
			this.totalBesLbl.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.totalBesLbl.Location = new Point(12, 3);
			this.totalBesLbl.Name = "totalBesLbl";
			this.totalBesLbl.Size = new Size(203, 33);
			this.totalBesLbl.TabIndex = 41;
			this.totalBesLbl.TextAlign = ContentAlignment.MiddleCenter;
			this.totalBedLbl.BackColor = Color.Transparent;
			this.totalBedLbl.BorderStyle = BorderStyle.FixedSingle;
			this.totalBedLbl.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.totalBedLbl.Location = new Point(319, 3);
			this.totalBedLbl.Name = "totalBedLbl";
			this.totalBedLbl.Size = new Size(203, 33);
			this.totalBedLbl.TabIndex = 40;
			this.totalBedLbl.TextAlign = ContentAlignment.MiddleCenter;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.label3.Location = new Point(221, 3);
			this.label3.Name = "label3";
			this.label3.Size = new Size(92, 33);
			this.label3.TabIndex = 39;
			this.label3.Text = "جمع بستانکار";
			this.label3.TextAlign = ContentAlignment.MiddleCenter;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.label1.Location = new Point(528, 3);
			this.label1.Name = "label1";
			this.label1.Size = new Size(92, 33);
			this.label1.TabIndex = 38;
			this.label1.Text = "جمع بدهکار";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.panelEx4.CanvasColor = SystemColors.Control;
			this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.panelEx4.Controls.Add(this.calendar2);
			this.panelEx4.Controls.Add(this.label4);
			this.panelEx4.Controls.Add(this.radioButton2);
			this.panelEx4.Controls.Add(this.radioButton1);
			this.panelEx4.Controls.Add(this.buttonX3);
			this.panelEx4.Controls.Add(this.calendar1);
			this.panelEx4.Controls.Add(this.label2);
			this.panelEx4.DisabledBackColor = Color.Empty;
			this.panelEx4.Dock = DockStyle.Top;
			this.panelEx4.Location = new Point(0, 63);
			this.panelEx4.Name = "panelEx4";
			this.panelEx4.Size = new Size(1008, 53);
			this.panelEx4.Style.Alignment = StringAlignment.Center;
			this.panelEx4.Style.BackColor1.Color = Color.White;
			this.panelEx4.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
			this.panelEx4.Style.Border = eBorderType.SingleLine;
			this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx4.Style.GradientAngle = 90;
			this.panelEx4.TabIndex = 9;
			this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.calendar2.BackColor = Color.Transparent;
			this.calendar2.Location = new Point(539, 4);
			this.calendar2.Margin = new Padding(4);
			this.calendar2.Name = "calendar2";
			this.calendar2.Size = new Size(165, 47);
			this.calendar2.TabIndex = 0;
			this.calendar2.KeyDown += this.calendar2_KeyDown;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.label4.Location = new Point(477, 26);
			this.label4.Name = "label4";
			this.label4.Size = new Size(45, 24);
			this.label4.TabIndex = 42;
			this.label4.Text = "تا تاریخ";
			this.label4.TextAlign = ContentAlignment.MiddleCenter;
			this.radioButton2.AutoSize = true;
			this.radioButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.radioButton2.Location = new Point(839, 14);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.RightToLeft = RightToLeft.Yes;
			this.radioButton2.Size = new Size(72, 28);
			this.radioButton2.TabIndex = 40;
			this.radioButton2.Text = "فرمت 2";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.radioButton1.Location = new Point(927, 14);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.RightToLeft = RightToLeft.Yes;
			this.radioButton1.Size = new Size(69, 28);
			this.radioButton1.TabIndex = 39;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "فرمت 1";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX3.ColorTable = eButtonColor.Flat;
			this.buttonX3.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.buttonX3.Location = new Point(12, 10);
			this.buttonX3.Name = "buttonX3";
			this.buttonX3.Size = new Size(117, 33);
			this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX3.TabIndex = 2;
			this.buttonX3.Text = "مشاهده";
			this.buttonX3.Click += this.buttonX3_Click;
			this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.calendar1.BackColor = Color.Transparent;
			this.calendar1.Location = new Point(310, 4);
			this.calendar1.Margin = new Padding(4);
			this.calendar1.Name = "calendar1";
			this.calendar1.Size = new Size(163, 47);
			this.calendar1.TabIndex = 1;
			this.calendar1.KeyDown += this.calendar1_KeyDown;
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.label2.Location = new Point(711, 26);
			this.label2.Name = "label2";
			this.label2.Size = new Size(47, 24);
			this.label2.TabIndex = 37;
			this.label2.Text = "از تاریخ";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			this.panelEx3.CanvasColor = SystemColors.Control;
			this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.panelEx3.Controls.Add(this.statusStrip1);
			this.panelEx3.DisabledBackColor = Color.Empty;
			this.panelEx3.Dock = DockStyle.Bottom;
			this.panelEx3.Location = new Point(0, 635);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new Size(1008, 26);
			this.panelEx3.Style.Alignment = StringAlignment.Center;
			this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
			this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground2;
			this.panelEx3.Style.Border = eBorderType.SingleLine;
			this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 4;
			this.panelEx3.Text = "panelEx3";
			this.statusStrip1.BackgroundImage = (Image)componentResourceManager.GetObject("statusStrip1.BackgroundImage");
			this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
			this.statusStrip1.Dock = DockStyle.Fill;
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.progressBar1
			});
			this.statusStrip1.Location = new Point(0, 0);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1008, 26);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(200, 20);
			this.progressBar1.Visible = false;
			this.panelEx2.CanvasColor = SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.panelEx2.Controls.Add(this.toolStrip1);
			this.panelEx2.DisabledBackColor = Color.Empty;
			this.panelEx2.Dock = DockStyle.Top;
			this.panelEx2.Location = new Point(0, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new Size(1008, 63);
			this.panelEx2.Style.Alignment = StringAlignment.Center;
			this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
			this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground2;
			this.panelEx2.Style.Border = eBorderType.SingleLine;
			this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 0;
			this.panelEx2.Text = "panelEx2";
			this.toolStrip1.BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
			this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
			this.toolStrip1.ImageScalingSize = new Size(32, 32);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButton1,
				this.toolStripButton4,
				this.toolStripButton11,
				this.toolStripButton2
			});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RightToLeft = RightToLeft.Yes;
			this.toolStrip1.Size = new Size(1008, 63);
			this.toolStrip1.TabIndex = 9;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButton1.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.فرمت1ToolStripMenuItem,
				this.فرمت2ToolStripMenuItem
			});
			this.toolStripButton1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.toolStripButton1.ForeColor = Color.Black;
			this.toolStripButton1.Image = (Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(46, 60);
			this.toolStripButton1.Text = "چاپ";
			this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton1.Click += this.toolStripButton1_Click;
			this.فرمت1ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.چاپToolStripMenuItem1,
				this.شخصیسازیToolStripMenuItem1
			});
			this.فرمت1ToolStripMenuItem.Name = "فرمت1ToolStripMenuItem";
			this.فرمت1ToolStripMenuItem.Size = new Size(124, 28);
			this.فرمت1ToolStripMenuItem.Text = "فرمت 1";
			this.فرمت1ToolStripMenuItem.Click += this.فرمت1ToolStripMenuItem_Click;
			this.چاپToolStripMenuItem1.Name = "چاپToolStripMenuItem1";
			this.چاپToolStripMenuItem1.Size = new Size(149, 28);
			this.چاپToolStripMenuItem1.Text = "چاپ";
			this.چاپToolStripMenuItem1.Click += this.چاپToolStripMenuItem1_Click;
			this.شخصیسازیToolStripMenuItem1.Name = "شخصیسازیToolStripMenuItem1";
			this.شخصیسازیToolStripMenuItem1.Size = new Size(149, 28);
			this.شخصیسازیToolStripMenuItem1.Text = "شخصی سازی";
			this.شخصیسازیToolStripMenuItem1.Click += this.شخصیسازیToolStripMenuItem1_Click;
			this.فرمت2ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.چاپToolStripMenuItem2,
				this.شخصیسازیToolStripMenuItem2
			});
			this.فرمت2ToolStripMenuItem.Name = "فرمت2ToolStripMenuItem";
			this.فرمت2ToolStripMenuItem.Size = new Size(124, 28);
			this.فرمت2ToolStripMenuItem.Text = "فرمت 2";
			this.چاپToolStripMenuItem2.Name = "چاپToolStripMenuItem2";
			this.چاپToolStripMenuItem2.Size = new Size(149, 28);
			this.چاپToolStripMenuItem2.Text = "چاپ";
			this.چاپToolStripMenuItem2.Click += this.چاپToolStripMenuItem2_Click;
			this.شخصیسازیToolStripMenuItem2.Name = "شخصیسازیToolStripMenuItem2";
			this.شخصیسازیToolStripMenuItem2.Size = new Size(149, 28);
			this.شخصیسازیToolStripMenuItem2.Text = "شخصی سازی";
			this.شخصیسازیToolStripMenuItem2.Click += this.شخصیسازیToolStripMenuItem2_Click;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new Size(6, 63);
			this.toolStripButton11.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.toolStripButton11.ForeColor = Color.Black;
			this.toolStripButton11.Image = (Image)componentResourceManager.GetObject("toolStripButton11.Image");
			this.toolStripButton11.ImageTransparentColor = Color.Magenta;
			this.toolStripButton11.Name = "toolStripButton11";
			this.toolStripButton11.Size = new Size(43, 60);
			this.toolStripButton11.Text = "اکسل";
			this.toolStripButton11.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton11.Click += this.toolStripButton11_Click;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new Size(6, 63);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(1008, 661);
			base.Controls.Add(this.panelEx1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "TarazAzemayeshiKol2Col";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "تراز آزمایشی 2 ستونی در سطح کل";
			base.Load += this.TarazAzemayeshiKol2Col_Load;
			base.KeyDown += this.TarazAzemayeshiKol2Col_KeyDown;
			this.panelEx1.ResumeLayout(false);
			this.panelEx5.ResumeLayout(false);
			this.panelEx7.ResumeLayout(false);
			this.grid1.EndInit();
			this.panelEx6.ResumeLayout(false);
			this.panelEx4.ResumeLayout(false);
			this.panelEx4.PerformLayout();
			this.panelEx3.ResumeLayout(false);
			this.panelEx3.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panelEx2.ResumeLayout(false);
			this.panelEx2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			base.ResumeLayout(false);
		}

		private PanelEx panelEx1;

		private PanelEx panelEx2;

		private PanelEx panelEx5;

		private DataGridViewX grid1;

		private PanelEx panelEx4;

		private PanelEx panelEx3;

		private StatusStrip statusStrip1;

		private ToolStripProgressBar progressBar1;

		private ToolStrip toolStrip1;

		private ToolStripSeparator toolStripButton4;

		private ToolStripButton toolStripButton11;

		private ToolStripSeparator toolStripButton2;

		private Calendar calendar1;

		private Label label2;

		private ButtonX buttonX3;

		private PanelEx panelEx7;

		private PanelEx panelEx6;

		private Label totalBesLbl;

		private Label totalBedLbl;

		private Label label3;

		private Label label1;

		private RadioButton radioButton2;

		private RadioButton radioButton1;

		private Calendar calendar2;

		private Label label4;

		private ToolStripDropDownButton toolStripButton1;

		private ToolStripMenuItem فرمت1ToolStripMenuItem;

		private ToolStripMenuItem چاپToolStripMenuItem1;

		private ToolStripMenuItem شخصیسازیToolStripMenuItem1;

		private ToolStripMenuItem فرمت2ToolStripMenuItem;

		private ToolStripMenuItem چاپToolStripMenuItem2;

		private ToolStripMenuItem شخصیسازیToolStripMenuItem2;

		private DataGridViewTextBoxColumn codeBed;

		private DataGridViewTextBoxColumn bedehkarDescription;

		private DataGridViewTextBoxColumn bedehkarPrice;

		private DataGridViewTextBoxColumn codeBes;

		private DataGridViewTextBoxColumn bestankarDescription;

		private DataGridViewTextBoxColumn bestankarPrice;

		private IContainer components = null;
	}
}
