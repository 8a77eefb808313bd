using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Excel=Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using Telerik.WinControls;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;

namespace Dossiers.Product
{
	public partial class Products : Form
	{
		/// <summary>
		/// Ticks every node in treeView2 whose path matches the '%'-separated path in valueStr,
		/// from the top level down. For example "%Store%Shelf 2%" becomes ["Store","Shelf 2"] and
		/// ticks each "Shelf 2" under each "Store". Paths of 1 to 10 levels are handled; longer
		/// ones tick nothing. Nodes that don't match are left as they are, never unticked.
		/// </summary>
		private void CalcDepoPlaceString(string valueStr)
		{
			try
			{
				// Only one empty segment is dropped from each end. So "%%A" still leaves an empty
				// first level that no node text will match.
				string[] strArrValues = valueStr.Split('%');
				// An empty valueStr splits to [""] and becomes an empty array here. The trailing
				// check below then skips it, so nothing is ticked.
				if (strArrValues[0]==string.Empty)
				{
					List<string> list = new List<string>(strArrValues);
					list.RemoveAt(0);
					strArrValues = list.ToArray();
				}
				if (strArrValues.Length > 0 && strArrValues[strArrValues.Length - 1] == string.Empty)
				{
					List<string> list = new List<string>(strArrValues);
					list.RemoveAt(strArrValues.Length-1);
					strArrValues = list.ToArray();
				}
				if (strArrValues.Length == 1)
				{
					// Every top-level node with the same text is ticked, not just the first.
					foreach (TreeNode item in this.treeView2.Nodes)
					{
						// ToLower uses the current culture, so matching follows that culture's
						// casing rules.
						if (item.Text.ToLower() == strArrValues[0].ToLower())
						{
							item.Checked = true;
						}
					}
				}
				if (strArrValues.Length == 2)
				{
					// num counts the position of item2 among the top-level nodes, so Nodes[num] is
					// that same node.
					int num = -1;
					foreach (TreeNode item2 in this.treeView2.Nodes)
					{
						num++;
						if (item2.Text.ToLower() == strArrValues[0].ToLower())
						{
							foreach (TreeNode node in this.treeView2.Nodes[num].Nodes)
							{
								// At this depth the second level is compared with exact case,
								// unlike every other level, which is lowercased on both sides.
								if (node.Text == strArrValues[1])
								{
									node.Checked = true;
								}
							}
						}
					}
				}
				if (strArrValues.Length == 3)
				{
					// Each counter is the position within the node list being walked at its level,
					// used to reach the children of the matched node by index.
					int num3 = -1;
					int num4 = -1;
					foreach (TreeNode item3 in this.treeView2.Nodes)
					{
						num3++;
						if (item3.Text.ToLower() == strArrValues[0].ToLower())
						{
							num4 = -1;
							foreach (TreeNode node3 in this.treeView2.Nodes[num3].Nodes)
							{
								num4++;
								if (node3.Text.ToLower() == strArrValues[1].ToLower())
								{
									foreach (TreeNode node4 in this.treeView2.Nodes[num3].Nodes[num4].Nodes)
									{
										if (node4.Text.ToLower() == strArrValues[2].ToLower())
										{
											node4.Checked = true;
										}
									}
								}
							}
						}
					}
				}
				if (strArrValues.Length == 4)
				{
					int num5 = -1;
					int num6 = -1;
					int num7 = -1;
					foreach (TreeNode item4 in this.treeView2.Nodes)
					{
						num5++;
						if (item4.Text.ToLower() == strArrValues[0].ToLower())
						{
							num6 = -1;
							foreach (TreeNode node5 in this.treeView2.Nodes[num5].Nodes)
							{
								num6++;
								if (node5.Text.ToLower() == strArrValues[1].ToLower())
								{
									num7 = -1;
									foreach (TreeNode node6 in this.treeView2.Nodes[num5].Nodes[num6].Nodes)
									{
										num7++;
										if (node6.Text.ToLower() == strArrValues[2].ToLower())
										{
											foreach (TreeNode node7 in this.treeView2.Nodes[num5].Nodes[num6].Nodes[num7].Nodes)
											{
												if (node7.Text.ToLower() == strArrValues[3].ToLower())
												{
													node7.Checked = true;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (strArrValues.Length == 5)
				{
					int num8 = -1;
					int num9 = -1;
					int num10 = -1;
					int num11 = -1;
					foreach (TreeNode item5 in this.treeView2.Nodes)
					{
						num8++;
						if (!(item5.Text.ToLower() != strArrValues[0].ToLower()))
						{
							num9 = -1;
							foreach (TreeNode node8 in this.treeView2.Nodes[num8].Nodes)
							{
								num9++;
								if (!(node8.Text.ToLower() != strArrValues[1].ToLower()))
								{
									num10 = -1;
									foreach (TreeNode node9 in this.treeView2.Nodes[num8].Nodes[num9].Nodes)
									{
										num10++;
										if (!(node9.Text.ToLower() != strArrValues[2].ToLower()))
										{
											num11 = -1;
											foreach (TreeNode node10 in this.treeView2.Nodes[num8].Nodes[num9].Nodes[num10].Nodes)
											{
												num11++;
												if (!(node10.Text.ToLower() != strArrValues[3].ToLower()))
												{
													foreach (TreeNode node11 in this.treeView2.Nodes[num8].Nodes[num9].Nodes[num10].Nodes[num11].Nodes)
													{
														if (!(node11.Text.ToLower() != strArrValues[4].ToLower()))
														{
															node11.Checked = true;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (strArrValues.Length == 6)
				{
					int num12 = -1;
					int num13 = -1;
					int num14 = -1;
					int num15 = -1;
					int num16 = -1;
					foreach (TreeNode item6 in this.treeView2.Nodes)
					{
						num12++;
						if (!(item6.Text.ToLower() != strArrValues[0].ToLower()))
						{
							num13 = -1;
							foreach (TreeNode node12 in this.treeView2.Nodes[num12].Nodes)
							{
								num13++;
								if (!(node12.Text.ToLower() != strArrValues[1].ToLower()))
								{
									num14 = -1;
									foreach (TreeNode node13 in this.treeView2.Nodes[num12].Nodes[num13].Nodes)
									{
										num14++;
										if (!(node13.Text.ToLower() != strArrValues[2].ToLower()))
										{
											num15 = -1;
											foreach (TreeNode node14 in this.treeView2.Nodes[num12].Nodes[num13].Nodes[num14].Nodes)
											{
												num15++;
												if (!(node14.Text.ToLower() != strArrValues[3].ToLower()))
												{
													num16 = -1;
													foreach (TreeNode node15 in this.treeView2.Nodes[num12].Nodes[num13].Nodes[num14].Nodes[num15].Nodes)
													{
														num16++;
														if (!(node15.Text.ToLower() != strArrValues[4].ToLower()))
														{
															foreach (TreeNode node16 in this.treeView2.Nodes[num12].Nodes[num13].Nodes[num14].Nodes[num15].Nodes[num16].Nodes)
															{
																if (!(node16.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	node16.Checked = true;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (strArrValues.Length == 7)
				{
					int num17 = -1;
					int num18 = -1;
					int num19 = -1;
					int num20 = -1;
					int num21 = -1;
					int num22 = -1;
					foreach (TreeNode item7 in this.treeView2.Nodes)
					{
						num17++;
						if (!(item7.Text.ToLower() != strArrValues[0].ToLower()))
						{
							num18 = -1;
							foreach (TreeNode node17 in this.treeView2.Nodes[num17].Nodes)
							{
								num18++;
								if (!(node17.Text.ToLower() != strArrValues[1].ToLower()))
								{
									num19 = -1;
									foreach (TreeNode node18 in this.treeView2.Nodes[num17].Nodes[num18].Nodes)
									{
										num19++;
										if (!(node18.Text.ToLower() != strArrValues[2].ToLower()))
										{
											num20 = -1;
											foreach (TreeNode node19 in this.treeView2.Nodes[num17].Nodes[num18].Nodes[num19].Nodes)
											{
												num20++;
												if (!(node19.Text.ToLower() != strArrValues[3].ToLower()))
												{
													num21 = -1;
													foreach (TreeNode node20 in this.treeView2.Nodes[num17].Nodes[num18].Nodes[num19].Nodes[num20].Nodes)
													{
														num21++;
														if (!(node20.Text.ToLower() != strArrValues[4].ToLower()))
														{
															num22 = -1;
															foreach (TreeNode node21 in this.treeView2.Nodes[num17].Nodes[num18].Nodes[num19].Nodes[num20].Nodes[num21].Nodes)
															{
																num22++;
																if (!(node21.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	foreach (TreeNode node22 in this.treeView2.Nodes[num17].Nodes[num18].Nodes[num19].Nodes[num20].Nodes[num21].Nodes[num22].Nodes)
																	{
																		if (!(node22.Text.ToLower() != strArrValues[6].ToLower()))
																		{
																			node22.Checked = true;
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (strArrValues.Length == 8)
				{
					int num23 = -1;
					int num24 = -1;
					int num25 = -1;
					int num26 = -1;
					int num27 = -1;
					int num28 = -1;
					int num29 = -1;
					foreach (TreeNode item8 in this.treeView2.Nodes)
					{
						num23++;
						if (!(item8.Text.ToLower() != strArrValues[0].ToLower()))
						{
							num24 = -1;
							foreach (TreeNode node23 in this.treeView2.Nodes[num23].Nodes)
							{
								num24++;
								if (!(node23.Text.ToLower() != strArrValues[1].ToLower()))
								{
									num25 = -1;
									foreach (TreeNode node24 in this.treeView2.Nodes[num23].Nodes[num24].Nodes)
									{
										num25++;
										if (!(node24.Text.ToLower() != strArrValues[2].ToLower()))
										{
											num26 = -1;
											foreach (TreeNode node25 in this.treeView2.Nodes[num23].Nodes[num24].Nodes[num25].Nodes)
											{
												num26++;
												if (!(node25.Text.ToLower() != strArrValues[3].ToLower()))
												{
													num27 = -1;
													foreach (TreeNode node26 in this.treeView2.Nodes[num23].Nodes[num24].Nodes[num25].Nodes[num26].Nodes)
													{
														num27++;
														if (!(node26.Text.ToLower() != strArrValues[4].ToLower()))
														{
															num28 = -1;
															foreach (TreeNode node27 in this.treeView2.Nodes[num23].Nodes[num24].Nodes[num25].Nodes[num26].Nodes[num27].Nodes)
															{
																num28++;
																if (!(node27.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	num29 = -1;
																	foreach (TreeNode node28 in this.treeView2.Nodes[num23].Nodes[num24].Nodes[num25].Nodes[num26].Nodes[num27].Nodes[num28].Nodes)
																	{
																		num29++;
																		if (node28.Text.ToLower() == strArrValues[6].ToLower())
																		{
																			foreach (TreeNode node29 in this.treeView2.Nodes[num23].Nodes[num24].Nodes[num25].Nodes[num26].Nodes[num27].Nodes[num28].Nodes[num29].Nodes)
																			{
																				if (node29.Text.ToLower() != strArrValues[7].ToLower())
																				{
																				}
																				else
																				{
																					node29.Checked = true;
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (strArrValues.Length == 9)
				{
					int num30 = -1;
					int num31 = -1;
					int num32 = -1;
					int num33 = -1;
					int num34 = -1;
					int num35 = -1;
					int num36 = -1;
					int num37 = -1;
					foreach (TreeNode item9 in this.treeView2.Nodes)
					{
						num30++;
						if (!(item9.Text.ToLower() != strArrValues[0].ToLower()))
						{
							num31 = -1;
							foreach (TreeNode node30 in this.treeView2.Nodes[num30].Nodes)
							{
								num31++;
								if (!(node30.Text.ToLower() != strArrValues[1].ToLower()))
								{
									num32 = -1;
									foreach (TreeNode node31 in this.treeView2.Nodes[num30].Nodes[num31].Nodes)
									{
										num32++;
										if (!(node31.Text.ToLower() != strArrValues[2].ToLower()))
										{
											num33 = -1;
											foreach (TreeNode node32 in this.treeView2.Nodes[num30].Nodes[num31].Nodes[num32].Nodes)
											{
												num33++;
												if (!(node32.Text.ToLower() != strArrValues[3].ToLower()))
												{
													num34 = -1;
													foreach (TreeNode node33 in this.treeView2.Nodes[num30].Nodes[num31].Nodes[num32].Nodes[num33].Nodes)
													{
														num34++;
														if (!(node33.Text.ToLower() != strArrValues[4].ToLower()))
														{
															num35 = -1;
															foreach (TreeNode node34 in this.treeView2.Nodes[num30].Nodes[num31].Nodes[num32].Nodes[num33].Nodes[num34].Nodes)
															{
																num35++;
																if (!(node34.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	num36 = -1;
																	foreach (TreeNode node35 in this.treeView2.Nodes[num30].Nodes[num31].Nodes[num32].Nodes[num33].Nodes[num34].Nodes[num35].Nodes)
																	{
																		num36++;
																		if (!(node35.Text.ToLower() != strArrValues[6].ToLower()))
																		{
																			num37 = -1;
																			foreach (TreeNode node36 in this.treeView2.Nodes[num30].Nodes[num31].Nodes[num32].Nodes[num33].Nodes[num34].Nodes[num35].Nodes[num36].Nodes)
																			{
																				num37++;
																				if (!(node36.Text.ToLower() != strArrValues[7].ToLower()))
																				{
																					foreach (TreeNode node37 in this.treeView2.Nodes[num30].Nodes[num31].Nodes[num32].Nodes[num33].Nodes[num34].Nodes[num35].Nodes[num36].Nodes[num37].Nodes)
																					{
																						if (!(node37.Text.ToLower() != strArrValues[8].ToLower()))
																						{
																							node37.Checked = true;
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (strArrValues.Length == 10)
				{
					int num38 = -1;
					int num39 = -1;
					int num40 = -1;
					int num41 = -1;
					int num42 = -1;
					int num43 = -1;
					int num44 = -1;
					int num45 = -1;
					int num46 = -1;
					foreach (TreeNode item10 in this.treeView2.Nodes)
					{
						num38++;
						if (!(item10.Text.ToLower() != strArrValues[0].ToLower()))
						{
							num39 = -1;
							foreach (TreeNode node38 in this.treeView2.Nodes[num38].Nodes)
							{
								num39++;
								if (!(node38.Text.ToLower() != strArrValues[1].ToLower()))
								{
									num40 = -1;
									foreach (TreeNode node39 in this.treeView2.Nodes[num38].Nodes[num39].Nodes)
									{
										num40++;
										if (!(node39.Text.ToLower() != strArrValues[2].ToLower()))
										{
											num41 = -1;
											foreach (TreeNode node40 in this.treeView2.Nodes[num38].Nodes[num39].Nodes[num40].Nodes)
											{
												num41++;
												if (!(node40.Text.ToLower() != strArrValues[3].ToLower()))
												{
													num42 = -1;
													foreach (TreeNode node41 in this.treeView2.Nodes[num38].Nodes[num39].Nodes[num40].Nodes[num41].Nodes)
													{
														num42++;
														if (!(node41.Text.ToLower() != strArrValues[4].ToLower()))
														{
															num43 = -1;
															foreach (TreeNode node42 in this.treeView2.Nodes[num38].Nodes[num39].Nodes[num40].Nodes[num41].Nodes[num42].Nodes)
															{
																num43++;
																if (!(node42.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	num44 = -1;
																	foreach (TreeNode node43 in this.treeView2.Nodes[num38].Nodes[num39].Nodes[num40].Nodes[num41].Nodes[num42].Nodes[num43].Nodes)
																	{
																		num44++;
																		if (!(node43.Text.ToLower() != strArrValues[6].ToLower()))
																		{
																			num45 = -1;
																			foreach (TreeNode node44 in this.treeView2.Nodes[num38].Nodes[num39].Nodes[num40].Nodes[num41].Nodes[num42].Nodes[num43].Nodes[num44].Nodes)
																			{
																				num45++;
																				if (!(node44.Text.ToLower() != strArrValues[7].ToLower()))
																				{
																					num46 = -1;
																					foreach (TreeNode node45 in this.treeView2.Nodes[num38].Nodes[num39].Nodes[num40].Nodes[num41].Nodes[num42].Nodes[num43].Nodes[num44].Nodes[num45].Nodes)
																					{
																						num46++;
																						if (!(node45.Text.ToLower() != strArrValues[8].ToLower()))
																						{
																							foreach (TreeNode node46 in this.treeView2.Nodes[num38].Nodes[num39].Nodes[num40].Nodes[num41].Nodes[num42].Nodes[num43].Nodes[num44].Nodes[num45].Nodes[num46].Nodes)
																							{
																								if (node46.Text.ToLower() == strArrValues[9].ToLower())
																								{
																									node46.Checked = true;
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure in the walk is only shown to the user; the ticks set before the
				// failure stay in place.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// The field being typed in is shown yellow and turns white again on leaving. The same
		/// pattern is used for the other text boxes.
		/// </summary>
		private void nTextBox13_Enter(object sender, EventArgs e)
		{
			this.nTextBox13.BackColor = Color.Yellow;
		}

		private void nTextBox13_Leave(object sender, EventArgs e)
		{
			this.nTextBox13.BackColor = Color.White;
		}

		private void nTextBox12_Leave(object sender, EventArgs e)
		{
			this.nTextBox12.BackColor = Color.White;
		}

		/// <summary>
		/// Enter moves focus on to nTextBox13, so data entry runs from field to field.
		/// </summary>
		private void nTextBox12_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.nTextBox13.Focus();
			}
		}

		private void nTextBox12_Enter(object sender, EventArgs e)
		{
			this.nTextBox12.BackColor = Color.Yellow;
		}

		/// <summary>
		/// Each ProductsSelect dialog is opened with a mode string that decides which bulk change
		/// it makes.
		/// </summary>
		private void buttonX24_Click(object sender, EventArgs e)
		{
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("changeproductdefdepo");
			productsSelect.ShowDialog();
		}

		private void buttonX25_Click(object sender, EventArgs e)
		{
			// Reloads Rad2 after the dialog closes so any type changes made there show here.
			Public.MoamelatFasli.MFProductsType mFProductsType = new Public.MoamelatFasli.MFProductsType();
			mFProductsType.ShowDialog();
			this.Rad2_Refresh();
		}

		private void قیمتگذاریثابتToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Public.ForooshPricing forooshPricing = new Public.ForooshPricing();
			forooshPricing.ShowDialog();
		}

		private void قیمتگذاریپویاToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Public.PooyaPricing pooyaPricing = new Public.PooyaPricing();
			pooyaPricing.ShowDialog();
		}

		private void nTextBox14_Enter(object sender, EventArgs e)
		{
			this.nTextBox14.BackColor = Color.Yellow;
		}

		private void nTextBox14_Leave(object sender, EventArgs e)
		{
			this.nTextBox14.BackColor = Color.White;
		}

		/// <summary>
		/// Enter moves focus on to textBox1.
		/// </summary>
		private void nTextBox14_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.textBox1.Focus();
			}
		}

		/// <summary>
		/// Turns ticked miscellaneous items (type "3") into main items (type 1). Each one keeps its
		/// code, or is given the next free main-item code in the current fpCode.
		/// </summary>
		private void تبدیلکالاهایمتفرقهانتخابشدهبهکالاهایاصلیToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// Nothing changes unless the grid has rows and the user answers Yes. Yes is the
				// default button here.
				if (this.grid1.Rows.Count > 0 && MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
				{
					Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
					for (int i = 0; i < this.grid1.Rows.Count; i++)
					{
						// Rows that are unticked, have a null tick cell, or have any type other
						// than "3" are skipped.
						if (this.grid1.Rows[i].Cells["tik1"].Value != null && this.grid1.Rows[i].Cells["type"].Value.ToString() == "3" && Convert.ToBoolean(this.grid1.Rows[i].Cells["tik1"].Value))
						{
							bool flag = false;
							// A null code is turned into "" first so the ToString check below
							// can't fail on it.
							if (this.grid1["code", i].Value == null)
							{
								this.grid1["code", i].Value = "";
							}
							if (this.grid1["code", i].Value.ToString() == string.Empty)
							{
								flag = false;
							}
							else
							{
								flag = true;
							}
							long num = 0L;
							if (!flag)
							{
								DataTable dataTable = new DataTable();
								// The max is read again for each row. Every update turns its row
								// into type 1 before the next query runs, so rows without a code
								// get consecutive numbers. For example, with a max of 57, two such
								// rows get 58 and 59.
								dataTable = mainAction.PublicSelectThread("select max(code) as maxNum from products where type = 1 and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
								try
								{
									num = Convert.ToInt64(dataTable.Rows[0]["maxNum"]);
									num += 1L;
								}
								catch
								{
									num = 1L;
								}
								dataTable.Dispose();
							}
							else
							{
								// An existing code must convert to a whole number, or the
								// exception ends the loop. Rows already updated stay converted.
								num = Convert.ToInt64(this.grid1["code", i].Value);
							}
							mainAction.PublicIUDThread(string.Concat(new string[]
							{
								"update products set code =",
								num.ToString(),
								",type = 1 where pk = ",
								this.grid1.Rows[i].Cells["pk"].Value?.ToString()
							}), Public.PublicVars.publicConString);
						}
					}
					// Reloads the grid so the converted rows show their new type and code.
					this.grid1_Refresh("");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// The font name is saved first so the list can open with it next time. It is then applied
		/// at size 10, regular.
		/// </summary>
		private void نمایشبافونتانگلیسیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Public.PublicVars.setProductsListFont("tahoma");
			Font font = new Font("tahoma", 10f, FontStyle.Regular);
			this.grid1.Font = font;
		}

		/// <summary>
		/// Same as the other font choice, but this one is applied bold.
		/// </summary>
		private void نمایشبافونتفارسیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Public.PublicVars.setProductsListFont("b traffic");
			Font font = new Font("b traffic", 10f, FontStyle.Bold);
			this.grid1.Font = font;
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("changepricecparzi");
			productsSelect.ShowDialog();
		}

		private void nTextBox15_Enter(object sender, EventArgs e)
		{
			this.nTextBox15.BackColor = Color.Yellow;
		}

		/// <summary>
		/// On leaving the foreign-currency field, the sale price in nTextBox10 is worked out again.
		/// This happens only when the field holds a value above zero, the automatic foreign-price
		/// setting for this fpCode is "1", and a currency is picked.
		/// </summary>
		private void nTextBox15_Leave(object sender, EventArgs e)
		{
			this.nTextBox15.BackColor = Color.White;
			Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
			DataTable dataTable = new DataTable();
			dataTable = mainAction.PublicSelectThread("select * from SettingSelleTra where fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
			Public.Class1 class1 = new Public.Class1();
			if (this.nTextBox15.Text != string.Empty && Convert.ToDouble(this.nTextBox15.SimpleText) > 0.0 && dataTable.Rows.Count > 0 && dataTable.Rows[0]["changeForooshPriceArziAuto"].ToString() == "1" && this.radDropDownList1.SelectedIndex != -1 && this.grid1.CurrentCell != null)
			{
				// Math.Round with no mode rounds halves to the even neighbour, so 2.5 gives 2 and
				// 3.5 gives 4.
				if (dataTable.Rows[0]["changeForooshPriceArziAutoRound"].ToString() == "1")
				{
					// The price is for the product on the grid1 row holding the current cell, in
					// the currency whose id is the Tag of the picked item.
					this.nTextBox10.Text = Math.Round(class1.ViewArziForooshPrice(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag), true, Convert.ToDouble(this.nTextBox15.SimpleText))).ToString();
					return;
				}
				this.nTextBox10.Text = class1.ViewArziForooshPrice(Convert.ToInt64(this.grid1["PK", this.grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag), true, Convert.ToDouble(this.nTextBox15.SimpleText)).ToString();
			}
		}

		/// <summary>
		/// A ticked row is painted yellow. Otherwise a null tick becomes false, and the row takes
		/// its normal colour from SetRowColor.
		/// </summary>
		private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (Convert.ToBoolean(this.grid1.Rows[e.RowIndex].Cells["tik1"].Value))
			{
				this.grid1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
				return;
			}
			this.grid1.Rows[e.RowIndex].Cells["tik1"].Value = false;
			SetRowColor(e.RowIndex);
		}

		private void buttonX4_Click(object sender, EventArgs e)
		{
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("KharidArziSoodChange");
			productsSelect.ShowDialog();
		}

		private void buttonX5_Click(object sender, EventArgs e)
		{
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("ns");
			productsSelect.ShowDialog();
		}

		private void buttonX6_Click(object sender, EventArgs e)
		{
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("nsDepo");
			productsSelect.ShowDialog();
		}

		private void nTextBox15_TextChanged(object sender, EventArgs e)
		{
		}

		private void کپیبهکلیپبوردToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.grid5.Rows.Count > 0)
			{
				// Copies the barcode of the grid5 row holding the current cell. A null barcode
				// cell would throw here.
				Clipboard.SetText(this.grid5["barcode5", this.grid5.CurrentCell.RowIndex].Value.ToString());
			}
		}

		private void contextMenuStrip4_Opening(object sender, CancelEventArgs e)
		{
		}

		private void کالاهایتکراریToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Turns only the row holding the current cell into a service (type 4), not every ticked
		/// row. The default button is No.
		/// </summary>
		private void تبدیلکالایانتخابشدهبهخدمتToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.grid1.Rows.Count > 0 && MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
				mainAction.PublicIUDThread("update products set type = 4 where pk = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString(), Public.PublicVars.publicConString);
				// The row is removed from the grid directly rather than by reloading it.
				this.grid1.Rows.RemoveAt(this.grid1.CurrentCell.RowIndex);
				Public.Class1.SuccessMessage();
			}
		}

		/// <summary>
		/// Reloads grid1 after the import dialog closes so imported or corrected details show.
		/// </summary>
		private void ورودیواصلاحاطلاعاتکالاهایثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Public.DataImport dataImport = new Public.DataImport("productsdetail");
			dataImport.ShowDialog();
			this.grid1_Refresh("");
		}

		private void textBox10_Enter(object sender, EventArgs e)
		{
			this.textBox10.BackColor = Color.Yellow;
		}

		private void textBox10_Leave(object sender, EventArgs e)
		{
			this.textBox10.BackColor = Color.White;
		}

		/// <summary>
		/// Down, Page Down or Enter move focus into grid7 so the user can pick from it.
		/// </summary>
		private void textBox10_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Return)
			{
				this.grid7.Focus();
			}
		}

		private void nTextBox16_Enter(object sender, EventArgs e)
		{
			this.nTextBox16.BackColor = Color.Yellow;
		}

		private void nTextBox16_Leave(object sender, EventArgs e)
		{
			this.nTextBox16.BackColor = Color.White;
		}

		private void nTextBox17_Enter(object sender, EventArgs e)
		{
			this.nTextBox17.BackColor = Color.Yellow;
		}

		private void nTextBox17_Leave(object sender, EventArgs e)
		{
			this.nTextBox17.BackColor = Color.White;
		}
	}
}
