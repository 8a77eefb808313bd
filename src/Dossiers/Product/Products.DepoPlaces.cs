/*
 * Restores tick marks in the treeView2 tree from a '%'-separated path string, and handles the
 * other events of this part of the products form. The path is walked one tree level per segment,
 * and only the nodes at the last level are ticked. The other handlers do several jobs. Some tint
 * text boxes yellow while they have focus, and some move focus on Enter. Some open modal dialogs
 * and then reload a list. Others change the type and code of rows in grid1 in the database, switch
 * the grid font, and recompute nTextBox10 from nTextBox15 when a saved setting allows it.
 */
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
		/// Works in two steps. It first splits valueStr on '%' and drops one empty leading segment
		/// and one empty trailing segment. It then picks the branch that matches the segment count,
		/// from 1 to 10, and walks that many levels down treeView2, ticking every node at the last
		/// level whose path matches. It only sets Checked to true and never clears a tick, so
		/// earlier ticks stay. Ancestors on the path are not ticked. If two sibling nodes have the
		/// same text, both are descended into, so more than one node can end up ticked. A path with
		/// more than ten segments ticks nothing.
		/// </summary>
		private void CalcDepoPlaceString(string valueStr)
		{
			try
			{
				// Example: "%Store%Shelf A%" splits to ["", "Store", "Shelf A", ""]. The two trims
				// below turn this into ["Store", "Shelf A"], so the two-level branch runs.
				string[] strArrValues = valueStr.Split('%');
				// An empty valueStr splits to [""] and becomes an empty array here. The trailing
				// check below then skips it, so nothing is ticked.
				if (strArrValues[0]==string.Empty)
				{
					// Only the first element is removed. "%%A" splits to ["", "", "A"] and becomes
					// ["", "A"], so the walk then looks for a top-level node whose text is empty.
					List<string> list = new List<string>(strArrValues);
					list.RemoveAt(0);
					strArrValues = list.ToArray();
				}
				// The length check is needed because the leading trim may already have emptied the
				// array, and indexing Length - 1 on an empty array would throw.
				if (strArrValues.Length > 0 && strArrValues[strArrValues.Length - 1] == string.Empty)
				{
					List<string> list = new List<string>(strArrValues);
					list.RemoveAt(strArrValues.Length-1);
					strArrValues = list.ToArray();
				}
				// With a single segment only top-level nodes are compared, and every one whose
				// lower-cased text matches is ticked.
				if (strArrValues.Length == 1)
				{
					foreach (TreeNode item in this.treeView2.Nodes)
					{
						if (item.Text.ToLower() == strArrValues[0].ToLower())
						{
							item.Checked = true;
						}
					}
				}
				if (strArrValues.Length == 2)
				{
					// level1Index counts the position of level1Node among the top-level nodes, so Nodes[level1Index] is
					// that same node.
					int level1Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (level1Node.Text.ToLower() == strArrValues[0].ToLower())
						{
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								// In this branch the child text is compared exactly, not
								// lower-cased. With "store%Shelf", the node "Store" matches at
								// level one, but its child must be "Shelf" and not "shelf".
								if (level2Node.Text == strArrValues[1])
								{
									level2Node.Checked = true;
								}
							}
						}
					}
				}
				// Three segments: the walk goes top level, then child, then grandchild, and ticks
				// the matching grandchildren. Each levelNIndex counts the position of the node
				// being scanned inside its parent, so the indexed Nodes chain reaches that same
				// node.
				if (strArrValues.Length == 3)
				{
					int level1Index = -1;
					int level2Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (level1Node.Text.ToLower() == strArrValues[0].ToLower())
						{
							// Resetting to -1 before each child scan keeps the index relative to
							// the current parent. Without the reset it would keep counting from
							// the previous parent's children and could point at the wrong node, or
							// past the end, which would throw and be caught below.
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (level2Node.Text.ToLower() == strArrValues[1].ToLower())
								{
									// Nodes[level1Index].Nodes[level2Index] is the level2Node
									// matched just above, reached again by position.
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										if (level3Node.Text.ToLower() == strArrValues[2].ToLower())
										{
											level3Node.Checked = true;
										}
									}
								}
							}
						}
					}
				}
				// Four segments: the same nested walk as above, one level deeper, and it ticks
				// matching nodes at depth four.
				if (strArrValues.Length == 4)
				{
					int level1Index = -1;
					int level2Index = -1;
					int level3Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (level1Node.Text.ToLower() == strArrValues[0].ToLower())
						{
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (level2Node.Text.ToLower() == strArrValues[1].ToLower())
								{
									// level3Index is reset for each matching level-two node, for
									// the same reason as the reset of level2Index.
									level3Index = -1;
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										level3Index++;
										if (level3Node.Text.ToLower() == strArrValues[2].ToLower())
										{
											foreach (TreeNode level4Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes)
											{
												if (level4Node.Text.ToLower() == strArrValues[3].ToLower())
												{
													level4Node.Checked = true;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// Five segments. From here on each test is written as !(a != b), which is the same
				// as a == b on the lower-cased texts.
				if (strArrValues.Length == 5)
				{
					int level1Index = -1;
					int level2Index = -1;
					int level3Index = -1;
					int level4Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (!(level1Node.Text.ToLower() != strArrValues[0].ToLower()))
						{
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (!(level2Node.Text.ToLower() != strArrValues[1].ToLower()))
								{
									level3Index = -1;
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										level3Index++;
										if (!(level3Node.Text.ToLower() != strArrValues[2].ToLower()))
										{
											level4Index = -1;
											foreach (TreeNode level4Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes)
											{
												level4Index++;
												if (!(level4Node.Text.ToLower() != strArrValues[3].ToLower()))
												{
													// The index chain rebuilds the path to the matched
													// level-four node, and its children are compared
													// with the fifth segment.
													foreach (TreeNode level5Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes)
													{
														if (!(level5Node.Text.ToLower() != strArrValues[4].ToLower()))
														{
															level5Node.Checked = true;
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
				// Six segments: the same pattern, ticking matching nodes at depth six.
				if (strArrValues.Length == 6)
				{
					int level1Index = -1;
					int level2Index = -1;
					int level3Index = -1;
					int level4Index = -1;
					int level5Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (!(level1Node.Text.ToLower() != strArrValues[0].ToLower()))
						{
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (!(level2Node.Text.ToLower() != strArrValues[1].ToLower()))
								{
									level3Index = -1;
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										level3Index++;
										if (!(level3Node.Text.ToLower() != strArrValues[2].ToLower()))
										{
											level4Index = -1;
											foreach (TreeNode level4Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes)
											{
												level4Index++;
												if (!(level4Node.Text.ToLower() != strArrValues[3].ToLower()))
												{
													level5Index = -1;
													foreach (TreeNode level5Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes)
													{
														level5Index++;
														if (!(level5Node.Text.ToLower() != strArrValues[4].ToLower()))
														{
															foreach (TreeNode level6Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes)
															{
																if (!(level6Node.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	level6Node.Checked = true;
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
				// Seven segments: each of levels one to six keeps its own index, reset whenever
				// its parent matches.
				if (strArrValues.Length == 7)
				{
					int level1Index = -1;
					int level2Index = -1;
					int level3Index = -1;
					int level4Index = -1;
					int level5Index = -1;
					int level6Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (!(level1Node.Text.ToLower() != strArrValues[0].ToLower()))
						{
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (!(level2Node.Text.ToLower() != strArrValues[1].ToLower()))
								{
									level3Index = -1;
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										level3Index++;
										if (!(level3Node.Text.ToLower() != strArrValues[2].ToLower()))
										{
											level4Index = -1;
											foreach (TreeNode level4Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes)
											{
												level4Index++;
												if (!(level4Node.Text.ToLower() != strArrValues[3].ToLower()))
												{
													level5Index = -1;
													foreach (TreeNode level5Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes)
													{
														level5Index++;
														if (!(level5Node.Text.ToLower() != strArrValues[4].ToLower()))
														{
															level6Index = -1;
															foreach (TreeNode level6Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes)
															{
																level6Index++;
																if (!(level6Node.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	foreach (TreeNode level7Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes)
																	{
																		if (!(level7Node.Text.ToLower() != strArrValues[6].ToLower()))
																		{
																			level7Node.Checked = true;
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
				// Eight segments: the same walk to depth eight.
				if (strArrValues.Length == 8)
				{
					int level1Index = -1;
					int level2Index = -1;
					int level3Index = -1;
					int level4Index = -1;
					int level5Index = -1;
					int level6Index = -1;
					int level7Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (!(level1Node.Text.ToLower() != strArrValues[0].ToLower()))
						{
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (!(level2Node.Text.ToLower() != strArrValues[1].ToLower()))
								{
									level3Index = -1;
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										level3Index++;
										if (!(level3Node.Text.ToLower() != strArrValues[2].ToLower()))
										{
											level4Index = -1;
											foreach (TreeNode level4Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes)
											{
												level4Index++;
												if (!(level4Node.Text.ToLower() != strArrValues[3].ToLower()))
												{
													level5Index = -1;
													foreach (TreeNode level5Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes)
													{
														level5Index++;
														if (!(level5Node.Text.ToLower() != strArrValues[4].ToLower()))
														{
															level6Index = -1;
															foreach (TreeNode level6Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes)
															{
																level6Index++;
																if (!(level6Node.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	level7Index = -1;
																	foreach (TreeNode level7Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes)
																	{
																		level7Index++;
																		if (level7Node.Text.ToLower() == strArrValues[6].ToLower())
																		{
																			foreach (TreeNode level8Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes[level7Index].Nodes)
																			{
																				// The empty if with the tick in the else amounts to
																				// an equality test on the lower-cased texts.
																				if (level8Node.Text.ToLower() != strArrValues[7].ToLower())
																				{
																				}
																				else
																				{
																					level8Node.Checked = true;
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
				// Nine segments: the same walk to depth nine.
				if (strArrValues.Length == 9)
				{
					int level1Index = -1;
					int level2Index = -1;
					int level3Index = -1;
					int level4Index = -1;
					int level5Index = -1;
					int level6Index = -1;
					int level7Index = -1;
					int level8Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (!(level1Node.Text.ToLower() != strArrValues[0].ToLower()))
						{
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (!(level2Node.Text.ToLower() != strArrValues[1].ToLower()))
								{
									level3Index = -1;
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										level3Index++;
										if (!(level3Node.Text.ToLower() != strArrValues[2].ToLower()))
										{
											level4Index = -1;
											foreach (TreeNode level4Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes)
											{
												level4Index++;
												if (!(level4Node.Text.ToLower() != strArrValues[3].ToLower()))
												{
													level5Index = -1;
													foreach (TreeNode level5Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes)
													{
														level5Index++;
														if (!(level5Node.Text.ToLower() != strArrValues[4].ToLower()))
														{
															level6Index = -1;
															foreach (TreeNode level6Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes)
															{
																level6Index++;
																if (!(level6Node.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	level7Index = -1;
																	foreach (TreeNode level7Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes)
																	{
																		level7Index++;
																		if (!(level7Node.Text.ToLower() != strArrValues[6].ToLower()))
																		{
																			level8Index = -1;
																			foreach (TreeNode level8Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes[level7Index].Nodes)
																			{
																				level8Index++;
																				if (!(level8Node.Text.ToLower() != strArrValues[7].ToLower()))
																				{
																					foreach (TreeNode level9Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes[level7Index].Nodes[level8Index].Nodes)
																					{
																						if (!(level9Node.Text.ToLower() != strArrValues[8].ToLower()))
																						{
																							level9Node.Checked = true;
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
				// Ten segments is the deepest branch. Any longer path falls through every branch
				// and leaves the tree unchanged.
				if (strArrValues.Length == 10)
				{
					int level1Index = -1;
					int level2Index = -1;
					int level3Index = -1;
					int level4Index = -1;
					int level5Index = -1;
					int level6Index = -1;
					int level7Index = -1;
					int level8Index = -1;
					int level9Index = -1;
					foreach (TreeNode level1Node in this.treeView2.Nodes)
					{
						level1Index++;
						if (!(level1Node.Text.ToLower() != strArrValues[0].ToLower()))
						{
							level2Index = -1;
							foreach (TreeNode level2Node in this.treeView2.Nodes[level1Index].Nodes)
							{
								level2Index++;
								if (!(level2Node.Text.ToLower() != strArrValues[1].ToLower()))
								{
									level3Index = -1;
									foreach (TreeNode level3Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes)
									{
										level3Index++;
										if (!(level3Node.Text.ToLower() != strArrValues[2].ToLower()))
										{
											level4Index = -1;
											foreach (TreeNode level4Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes)
											{
												level4Index++;
												if (!(level4Node.Text.ToLower() != strArrValues[3].ToLower()))
												{
													level5Index = -1;
													foreach (TreeNode level5Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes)
													{
														level5Index++;
														if (!(level5Node.Text.ToLower() != strArrValues[4].ToLower()))
														{
															level6Index = -1;
															foreach (TreeNode level6Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes)
															{
																level6Index++;
																if (!(level6Node.Text.ToLower() != strArrValues[5].ToLower()))
																{
																	level7Index = -1;
																	foreach (TreeNode level7Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes)
																	{
																		level7Index++;
																		if (!(level7Node.Text.ToLower() != strArrValues[6].ToLower()))
																		{
																			level8Index = -1;
																			foreach (TreeNode level8Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes[level7Index].Nodes)
																			{
																				level8Index++;
																				if (!(level8Node.Text.ToLower() != strArrValues[7].ToLower()))
																				{
																					level9Index = -1;
																					foreach (TreeNode level9Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes[level7Index].Nodes[level8Index].Nodes)
																					{
																						level9Index++;
																						if (!(level9Node.Text.ToLower() != strArrValues[8].ToLower()))
																						{
																							// The chain of nine indices reaches the matched
																							// level-nine node, whose children are compared with
																							// the tenth segment.
																							foreach (TreeNode level10Node in this.treeView2.Nodes[level1Index].Nodes[level2Index].Nodes[level3Index].Nodes[level4Index].Nodes[level5Index].Nodes[level6Index].Nodes[level7Index].Nodes[level8Index].Nodes[level9Index].Nodes)
																							{
																								if (level10Node.Text.ToLower() == strArrValues[9].ToLower())
																								{
																									level10Node.Checked = true;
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
				// Any exception is shown in a message box, for example a null valueStr or an index
				// past the end of a child list. Nodes ticked before the failure stay ticked.
				MessageBox.Show(ex.Message);
			}
		}

		private void nTextBox13_Enter(object sender, EventArgs e)
		{
			// The box is tinted yellow while it has focus and turned white again on Leave.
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

		private void nTextBox12_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in nTextBox12 moves focus to nTextBox13.
			if (e.KeyCode == Keys.Return)
			{
				this.nTextBox13.Focus();
			}
		}

		private void nTextBox12_Enter(object sender, EventArgs e)
		{
			this.nTextBox12.BackColor = Color.Yellow;
		}

		private void buttonX24_Click(object sender, EventArgs e)
		{
			// Opens the ProductsSelect dialog with a mode string as its only input. ShowDialog
			// blocks until the dialog closes.
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("changeproductdefdepo");
			productsSelect.ShowDialog();
		}

		private void buttonX25_Click(object sender, EventArgs e)
		{
			Public.MoamelatFasli.MFProductsType mFProductsType = new Public.MoamelatFasli.MFProductsType();
			mFProductsType.ShowDialog();
			// Runs only after the modal dialog closes, so the list reloads with any changes made
			// in it.
			this.Rad2_Refresh();
		}

		private void قیمتگذاریثابتToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the pricing dialog modally and does not reload anything afterwards.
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

		private void nTextBox14_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in nTextBox14 moves focus to textBox1.
			if (e.KeyCode == Keys.Return)
			{
				this.textBox1.Focus();
			}
		}

		/// <summary>
		/// Handles every ticked row of grid1 whose type cell is "3". It sets the row's type to 1 in
		/// the products table and gives it a code. A row with no code gets the largest type-1 code
		/// in the current fpCode plus one. A row that already has a code keeps it. grid1 is
		/// reloaded once after the loop.
		/// </summary>
		private void تبدیلکالاهایمتفرقهانتخابشدهبهکالاهایاصلیToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs only when the grid has rows and the user answers Yes. Yes is the default
				// button here.
				if (this.grid1.Rows.Count > 0 && MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
				{
					Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
					for (int i = 0; i < this.grid1.Rows.Count; i++)
					{
						// tik1 is checked for null before Convert.ToBoolean runs. If the type cell
						// is null, ToString throws and the catch below ends the loop. Rows already
						// updated stay updated.
						if (this.grid1.Rows[i].Cells["tik1"].Value != null && this.grid1.Rows[i].Cells["type"].Value.ToString() == "3" && Convert.ToBoolean(this.grid1.Rows[i].Cells["tik1"].Value))
						{
							bool hasCode = false;
							// A null code cell is replaced with "" in the grid, so the ToString
							// test below works and the row counts as having no code.
							if (this.grid1["code", i].Value == null)
							{
								this.grid1["code", i].Value = "";
							}
							if (this.grid1["code", i].Value.ToString() == string.Empty)
							{
								hasCode = false;
							}
							else
							{
								hasCode = true;
							}
							long productCode = 0L;
							if (!hasCode)
							{
								DataTable dataTable = new DataTable();
								// Example: if the highest type-1 code is 57, this row gets 58. If
								// no type-1 row exists, max returns DBNull, Convert throws, and
								// the code becomes 1.
								dataTable = mainAction.PublicSelectThread("select max(code) as maxNum from products where type = 1 and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
								try
								{
									productCode = Convert.ToInt64(dataTable.Rows[0]["maxNum"]);
									productCode += 1L;
								}
								catch
								{
									productCode = 1L;
								}
								dataTable.Dispose();
							}
							else
							{
								// A code cell that is not numeric makes Convert throw. The outer
								// catch then stops the whole loop.
								productCode = Convert.ToInt64(this.grid1["code", i].Value);
							}
							mainAction.PublicIUDThread(string.Concat(new string[]
							{
								"update products set code =",
								productCode.ToString(),
								",type = 1 where pk = ",
								this.grid1.Rows[i].Cells["pk"].Value?.ToString()
							}), Public.PublicVars.publicConString);
						}
					}
					// The grid is reloaded only after every ticked row has been sent.
					this.grid1_Refresh("");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void نمایشبافونتانگلیسیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The font name is passed to setProductsListFont, and then applied to grid1 at 10
			// points.
			Public.PublicVars.setProductsListFont("tahoma");
			Font font = new Font("tahoma", 10f, FontStyle.Regular);
			this.grid1.Font = font;
		}

		private void نمایشبافونتفارسیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same as the handler above, but this font is applied in bold.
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

		private void nTextBox15_Leave(object sender, EventArgs e)
		{
			// The settings row for the current fpCode is read every time focus leaves, even when
			// no recompute follows.
			this.nTextBox15.BackColor = Color.White;
			Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
			DataTable dataTable = new DataTable();
			dataTable = mainAction.PublicSelectThread("select * from SettingSelleTra where fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
			Public.Class1 class1 = new Public.Class1();
			if (this.nTextBox15.Text != string.Empty && Convert.ToDouble(this.nTextBox15.SimpleText) > 0.0 && dataTable.Rows.Count > 0 && dataTable.Rows[0]["changeForooshPriceArziAuto"].ToString() == "1" && this.radDropDownList1.SelectedIndex != -1 && this.grid1.CurrentCell != null)
			{
				if (dataTable.Rows[0]["changeForooshPriceArziAutoRound"].ToString() == "1")
				{
					// Math.Round with no arguments rounds to the nearest whole number and sends
					// halves to the even number. So 12.5 becomes 12 and 13.5 becomes 14.
					this.nTextBox10.Text = Math.Round(class1.ViewArziForooshPrice(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag), true, Convert.ToDouble(this.nTextBox15.SimpleText))).ToString();
					return;
				}
				// Without the round flag the computed value is written unrounded, using the
				// current row's key and the selected item's Tag.
				this.nTextBox10.Text = class1.ViewArziForooshPrice(Convert.ToInt64(this.grid1["PK", this.grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag), true, Convert.ToDouble(this.nTextBox15.SimpleText)).ToString();
			}
		}

		private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// A ticked row is painted yellow. Otherwise tik1 is set to false, which also turns a
			// null into false, and the row is handed to SetRowColor.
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
			// The same dialog is opened as in the handlers above, with a different mode string.
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("ns");
			productsSelect.ShowDialog();
		}

		private void buttonX6_Click(object sender, EventArgs e)
		{
			Public.ProductsSelect productsSelect = new Public.ProductsSelect("nsDepo");
			productsSelect.ShowDialog();
		}

		/// <summary>
		/// Left empty, so the event has no effect.
		/// </summary>
		private void nTextBox15_TextChanged(object sender, EventArgs e)
		{
		}

		private void کپیبهکلیپبوردToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.grid5.Rows.Count > 0)
			{
				// Copies the barcode5 cell of grid5's current row to the clipboard.
				Clipboard.SetText(this.grid5["barcode5", this.grid5.CurrentCell.RowIndex].Value.ToString());
			}
		}

		private void contextMenuStrip4_Opening(object sender, CancelEventArgs e)
		{
		}

		private void کالاهایتکراریToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void تبدیلکالایانتخابشدهبهخدمتToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Unlike the bulk conversion, this acts only on the current row and ignores ticks. No
			// is the default button.
			if (this.grid1.Rows.Count > 0 && MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
				// Sets the row's type to 4 in the products table.
				mainAction.PublicIUDThread("update products set type = 4 where pk = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString(), Public.PublicVars.publicConString);
				// The row is removed from the grid directly instead of reloading it.
				this.grid1.Rows.RemoveAt(this.grid1.CurrentCell.RowIndex);
				Public.Class1.SuccessMessage();
			}
		}

		private void ورودیواصلاحاطلاعاتکالاهایثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// After the import dialog closes, grid1 is reloaded so the imported values show.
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

		private void textBox10_KeyDown(object sender, KeyEventArgs e)
		{
			// Down, Next (Page Down) or Enter moves focus into grid7.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Return)
			{
				this.grid7.Focus();
			}
		}

		private void nTextBox16_Enter(object sender, EventArgs e)
		{
			// nTextBox16 and nTextBox17 get the same focus tinting as the other boxes: yellow
			// while focused, white after.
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
