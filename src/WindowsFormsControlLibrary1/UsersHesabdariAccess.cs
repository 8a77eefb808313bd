/*
 * Lets the operator choose, for one or more users or for one user group, which accounts of a
 * six-level chart are stored as rows in the forbiddenCoding table for the current fpCode. The
 * chart is shown as a checkable tree. StartGetInfo fills the user list, the group list and the
 * tree. After that, picking users or a group calls GetInfo, which loads that choice's rows and
 * checks the matching nodes in red. The save button deletes the choice's existing rows and writes
 * one row per checked node through Submit. Changing the sort rebuilds the tree through tv_Refresh,
 * while the search box only hides and shows nodes.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Public.DBManagement;
using Public;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace WindowsFormsControlLibrary1
{
  /// <summary>
  /// Throughout the class a red foreground goes with a checked node and black with an unchecked
  /// one: each method that sets Checked also sets the colour, and the NodeCheckedChanged handler
  /// keeps the two in step when the user clicks a box. Node Tag values are pk strings, which
  /// GetInfo compares as text and Submit parses back with Convert.ToInt64.
  /// </summary>
  public class UsersHesabdariAccess : UserControl
  {
    /// <summary>
    /// Owns the context menu, so Dispose releases the menu along with the control.
    /// </summary>
    private IContainer components = (IContainer) null;
    /// <summary>
    /// radioButton1 selects per-user mode and radioButton2 selects per-group mode. Both sit in
    /// panelEx2, so checking one unchecks the other, and radioButton2 starts checked. Each method
    /// that reads or writes rows tests these two buttons to decide which filter and which key
    /// column to use.
    /// </summary>
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private PanelEx panelEx1;
    private PanelEx panelEx2;
    private PanelEx panelEx4;
    private PanelEx panelEx3;
    private ButtonX buttonX2;
    /// <summary>
    /// Checked list of active users. Each item's Tag holds the user's pk, which is used in the
    /// userPK filters and as the userPK written by Submit. Several users can be checked at once,
    /// and each of them gets its own row per checked node.
    /// </summary>
    private RadCheckedDropDownList radDropDownList1;
    /// <summary>
    /// Attached to every node that tv_Refresh creates. Its two items mark or clear the whole tree,
    /// not just the clicked node.
    /// </summary>
    private RadContextMenu radContextMenu1;
    private RadMenuItem radMenuItem1;
    private RadMenuItem radMenuItem2;
    private Label label1;
    /// <summary>
    /// Filters the tree by text. It only changes node visibility and never rebuilds or reloads the
    /// tree.
    /// </summary>
    private TextBox searchBox;
    private PanelEx panelEx5;
    private PanelEx panelEx6;
    /// <summary>
    /// radioButton3 sorts the tree by name and radioButton4 sorts it by code. They share panelEx5,
    /// so only one is checked at a time, and radioButton4 starts checked.
    /// </summary>
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private Label label2;
    /// <summary>
    /// Holds at most six levels: kol roots, then moeen, then tafsili1 to tafsili4, with image
    /// indexes 1 to 6. Submit and GetInfo recognise a node's level by its depth, so the six nested
    /// loops elsewhere reach every node.
    /// </summary>
    private RadTreeView treeView1;
    /// <summary>
    /// Single-selection list of user groups, where each item's Tag holds the group's pk.
    /// SelectedIndex is -1 while nothing is chosen, and the save button checks for that before
    /// writing anything.
    /// </summary>
    private RadDropDownList radDropDownList2;
    /// <summary>
    /// Created on the first tv_Refresh and shared by all nodes across rebuilds. Dispose releases
    /// it, because the container never owns it.
    /// </summary>
    private Font treeFont;

    /// <summary>
    /// Only builds the controls. The lists and the tree stay empty until the host calls
    /// StartGetInfo.
    /// </summary>
    public UsersHesabdariAccess() => this.InitializeComponent();

    /// <summary>
    /// A name of "tik" checks every node on all six levels and colours it red. A name of "notik"
    /// unchecks every node and colours it black, and any other name changes nothing. Only the
    /// tree's state changes here; nothing reaches the database until the save button runs. The two
    /// names are tested in turn, so "tik" runs the first loop and then returns at the second test.
    /// </summary>
    private void MenuClicked(string name, bool val)
    {
      if (name == "tik")
      {
        for (int index1 = 0; index1 < this.treeView1.Nodes.Count; ++index1)
        {
          this.treeView1.Nodes[index1].Checked = true;
          this.treeView1.Nodes[index1].ForeColor = Color.Red;
          for (int index2 = 0; index2 < this.treeView1.Nodes[index1].Nodes.Count; ++index2)
          {
            this.treeView1.Nodes[index1].Nodes[index2].Checked = true;
            this.treeView1.Nodes[index1].Nodes[index2].ForeColor = Color.Red;
            for (int index3 = 0; index3 < this.treeView1.Nodes[index1].Nodes[index2].Nodes.Count; ++index3)
            {
              this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Checked = true;
              this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].ForeColor = Color.Red;
              for (int index4 = 0; index4 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes.Count; ++index4)
              {
                this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Checked = true;
                this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].ForeColor = Color.Red;
                for (int index5 = 0; index5 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes.Count; ++index5)
                {
                  this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Checked = true;
                  this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].ForeColor = Color.Red;
                  for (int index6 = 0; index6 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes.Count; ++index6)
                  {
                    this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Checked = true;
                    this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].ForeColor = Color.Red;
                  }
                }
              }
            }
          }
        }
      }
      if (!(name == "notik"))
        return;
      for (int index7 = 0; index7 < this.treeView1.Nodes.Count; ++index7)
      {
        this.treeView1.Nodes[index7].Checked = false;
        this.treeView1.Nodes[index7].ForeColor = Color.Black;
        for (int index8 = 0; index8 < this.treeView1.Nodes[index7].Nodes.Count; ++index8)
        {
          this.treeView1.Nodes[index7].Nodes[index8].Checked = false;
          this.treeView1.Nodes[index7].Nodes[index8].ForeColor = Color.Black;
          for (int index9 = 0; index9 < this.treeView1.Nodes[index7].Nodes[index8].Nodes.Count; ++index9)
          {
            this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Checked = false;
            this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].ForeColor = Color.Black;
            for (int index10 = 0; index10 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes.Count; ++index10)
            {
              this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Checked = false;
              this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].ForeColor = Color.Black;
              for (int index11 = 0; index11 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes.Count; ++index11)
              {
                this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Checked = false;
                this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].ForeColor = Color.Black;
                for (int index12 = 0; index12 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes.Count; ++index12)
                {
                  this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes[index12].Checked = false;
                  this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes[index12].ForeColor = Color.Black;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Clears every mark in the tree.
    /// </summary>
    private void radMenuItem1_Click(object sender, EventArgs e) => this.MenuClicked("notik", true);

    /// <summary>
    /// Marks every node in the tree.
    /// </summary>
    private void radMenuItem2_Click(object sender, EventArgs e) => this.MenuClicked("tik", true);

    /// <summary>
    /// Must be called by the host once after construction. The menu handlers are attached here
    /// rather than in InitializeComponent, so the node menu does nothing until this runs. The user
    /// and group lists are filled before the tree is built, and no rows are loaded at this point.
    /// Marks appear only when GetInfo later runs for a chosen user or group.
    /// </summary>
    public void StartGetInfo()
    {
      this.radMenuItem1.Click += new EventHandler(this.radMenuItem1_Click);
      this.radMenuItem2.Click += new EventHandler(this.radMenuItem2_Click);
      this.Rad1_Refresh();
      this.Rad2_Refresh();
      this.tv_Refresh();
    }

    /// <summary>
    /// Loads the users whose active flag is 1 for the current fpCode. Items are appended to
    /// whatever the list already holds, because the list is not cleared first. An empty result
    /// leaves the list unchanged.
    /// </summary>
    private void Rad1_Refresh()
    {
      DataTable dt = new DataTable();
      MainAction mainAction = new MainAction();
      // The query's table replaces the empty one created on the line above.
      dt = mainAction.PublicSelectThread("select * from users where active = 1 and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
      if (dt.Rows.Count > 0)
      {
        for (int index = 0; index < dt.Rows.Count; ++index)
        {
          RadCheckedListDataItem checkedListDataItem = new RadCheckedListDataItem();
          checkedListDataItem.Tag = dt.Rows[index]["pk"];
          // Family and name are joined by one space and then trimmed, so a user with family "Ali"
          // and an empty name shows "Ali" with no trailing space. Text and Value carry the same
          // string.
          checkedListDataItem.Text = (dt.Rows[index]["family"].ToString() + " " + dt.Rows[index]["name"].ToString()).Trim();
          checkedListDataItem.Value = (object) (dt.Rows[index]["family"].ToString() + " " + dt.Rows[index]["name"].ToString()).Trim();
          this.radDropDownList1.Items.Add(checkedListDataItem);
        }
      }
      dt.Dispose();
    }

    /// <summary>
    /// Loads every group of the current fpCode into the single-selection list, with the group pk as
    /// each item's Tag. No active filter is applied, and items are appended without clearing the
    /// list.
    /// </summary>
    private void Rad2_Refresh()
    {
      DataTable dt = new DataTable();
      MainAction mainAction = new MainAction();
      dt = mainAction.PublicSelectThread("select * from UserGroups where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
      if (dt.Rows.Count > 0)
      {
        for (int index = 0; index < dt.Rows.Count; ++index)
        {
          RadListDataItem radListDataItem = new RadListDataItem();
          radListDataItem.Tag = dt.Rows[index]["pk"];
          radListDataItem.Text = dt.Rows[index]["name"].ToString().Trim();
          radListDataItem.Value = dt.Rows[index]["name"].ToString().Trim();
          this.radDropDownList2.Items.Add(radListDataItem);
        }
      }
      dt.Dispose();
    }

    /// <summary>
    /// Rebuilds the tree's marks from the database for the current choice. It reads the
    /// forbiddenCoding rows of the checked users or of the selected group and resets every node to
    /// unchecked black. For each row it then checks and colours red the one node that the row
    /// points to, expanding that node's ancestors. Any exception is shown in a message box, and the
    /// tree may then be left partly reset.
    /// </summary>
    private void GetInfo()
    {
      try
      {
        DataTable dataTable = new DataTable();
        MainAction mainAction = new MainAction();
        // Only user mode with at least one checked user runs a query here. With no users checked,
        // dataTable stays the empty table created above, so the tree is only cleared below.
        if (this.radioButton1.Checked && this.radDropDownList1.CheckedItems.Count > 0)
        {
          string userClause = " and (";
          for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
          {
            // Each checked user adds to the clause. With users tagged 3 and 7 checked, the first
            // match gives " and ( userPK = 3", the second appends " or userPK = 7", and the next
            // step closes it as " and ( userPK = 3 or userPK = 7)". Comparing against the opening
            // text tells whether a user has been added yet, which decides between "or" and no
            // "or".
            if (this.radDropDownList1.Items[index].Checked)
              userClause = !(userClause == " and (") ? userClause + " or userPK = " + this.radDropDownList1.Items[index].Tag?.ToString() : userClause + " userPK = " + this.radDropDownList1.Items[index].Tag?.ToString();
          }
          // If no user was appended, the unfinished " and (" is dropped so the query keeps
          // balanced brackets. Otherwise the closing bracket is added.
          string sqlText = userClause != " and (" ? userClause + ")" : string.Empty;
          dataTable = mainAction.PublicSelectThread("select * from forbiddenCoding where fpCode = " + PublicVars.fpCode.ToString() + sqlText, PublicVars.publicConString);
        }
        // In group mode the rows are filtered by the selected group's pk. Since the two mode
        // buttons exclude each other, at most one of the two queries runs.
        if (this.radioButton2.Checked)
          dataTable = mainAction.PublicSelectThread("select * from forbiddenCoding where usergrouppk = " + this.radDropDownList2.SelectedItem.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
        // Every node is reset to unchecked black before any row is applied, so marks left from the
        // previous user or group do not survive.
        for (int index1 = 0; index1 < this.treeView1.Nodes.Count; ++index1)
        {
          this.treeView1.Nodes[index1].Checked = false;
          this.treeView1.Nodes[index1].ForeColor = Color.Black;
          for (int index2 = 0; index2 < this.treeView1.Nodes[index1].Nodes.Count; ++index2)
          {
            this.treeView1.Nodes[index1].Nodes[index2].Checked = false;
            this.treeView1.Nodes[index1].Nodes[index2].ForeColor = Color.Black;
            for (int index3 = 0; index3 < this.treeView1.Nodes[index1].Nodes[index2].Nodes.Count; ++index3)
            {
              this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Checked = false;
              this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].ForeColor = Color.Black;
              for (int index4 = 0; index4 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes.Count; ++index4)
              {
                this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Checked = false;
                this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].ForeColor = Color.Black;
                for (int index5 = 0; index5 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes.Count; ++index5)
                {
                  this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Checked = false;
                  this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].ForeColor = Color.Black;
                  for (int index6 = 0; index6 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes.Count; ++index6)
                  {
                    this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Checked = false;
                    this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].ForeColor = Color.Black;
                  }
                }
              }
            }
          }
        }
        // Collapses everything first, so that the only branches left open are the ones the loops
        // below expand for marked nodes.
        this.treeView1.CollapseAll();
        if (dataTable.Rows.Count > 0)
        {
          for (int index = 0; index < dataTable.Rows.Count; ++index)
          {
            // The deepest level with a nonzero pk decides which node this row marks. A row marks
            // that one node only, not its ancestors.
            string lastLevel = this.GetLastLevel(dataTable.Rows[index]);
            // The whole tree is walked for each row. A node matches only if its own tag and the
            // tag of each ancestor equal the row's pk at that level, so the same pk under another
            // parent is not marked. For example, a row with kolPK 5, moeenPK 12 and zero below
            // that gives "moeen", and it marks only the child tagged "12" under the root tagged
            // "5".
            for (int index7 = 0; index7 < this.treeView1.Nodes.Count; ++index7)
            {
              if (lastLevel == "kol" && dataTable.Rows[index]["kolPK"].ToString() == this.treeView1.Nodes[index7].Tag.ToString())
              {
                this.treeView1.Nodes[index7].Checked = true;
                this.treeView1.Nodes[index7].ForeColor = Color.Red;
              }
              for (int index8 = 0; index8 < this.treeView1.Nodes[index7].Nodes.Count; ++index8)
              {
                if (lastLevel == "moeen" && dataTable.Rows[index]["moeenPK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Tag.ToString() && dataTable.Rows[index]["kolPK"].ToString() == this.treeView1.Nodes[index7].Tag.ToString())
                {
                  this.treeView1.Nodes[index7].Nodes[index8].Checked = true;
                  this.treeView1.Nodes[index7].Nodes[index8].ForeColor = Color.Red;
                  // Expanding each ancestor of a marked node makes the mark visible after the
                  // CollapseAll above.
                  this.treeView1.Nodes[index7].Expand();
                }
                for (int index9 = 0; index9 < this.treeView1.Nodes[index7].Nodes[index8].Nodes.Count; ++index9)
                {
                  if (lastLevel == "tafsili1" && dataTable.Rows[index]["tafsili1PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Tag.ToString() && dataTable.Rows[index]["moeenPK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Tag.ToString() && dataTable.Rows[index]["kolPK"].ToString() == this.treeView1.Nodes[index7].Tag.ToString())
                  {
                    this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Checked = true;
                    this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].ForeColor = Color.Red;
                    this.treeView1.Nodes[index7].Nodes[index8].Expand();
                    this.treeView1.Nodes[index7].Expand();
                  }
                  for (int index10 = 0; index10 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes.Count; ++index10)
                  {
                    if (lastLevel == "tafsili2" && dataTable.Rows[index]["tafsili2PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Tag.ToString() && dataTable.Rows[index]["tafsili1PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Tag.ToString() && dataTable.Rows[index]["moeenPK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Tag.ToString() && dataTable.Rows[index]["kolPK"].ToString() == this.treeView1.Nodes[index7].Tag.ToString())
                    {
                      this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Checked = true;
                      this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].ForeColor = Color.Red;
                      this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Expand();
                      this.treeView1.Nodes[index7].Nodes[index8].Expand();
                      this.treeView1.Nodes[index7].Expand();
                    }
                    for (int index11 = 0; index11 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes.Count; ++index11)
                    {
                      if (lastLevel == "tafsili3" && dataTable.Rows[index]["tafsili3PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Tag.ToString() && dataTable.Rows[index]["tafsili2PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Tag.ToString() && dataTable.Rows[index]["tafsili1PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Tag.ToString() && dataTable.Rows[index]["moeenPK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Tag.ToString() && dataTable.Rows[index]["kolPK"].ToString() == this.treeView1.Nodes[index7].Tag.ToString())
                      {
                        this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Checked = true;
                        this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].ForeColor = Color.Red;
                        this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Expand();
                        this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Expand();
                        this.treeView1.Nodes[index7].Nodes[index8].Expand();
                        this.treeView1.Nodes[index7].Expand();
                      }
                      for (int index12 = 0; index12 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes.Count; ++index12)
                      {
                        if (lastLevel == "tafsili4" && dataTable.Rows[index]["tafsili4PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes[index12].Tag.ToString() && dataTable.Rows[index]["tafsili3PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Tag.ToString() && dataTable.Rows[index]["tafsili2PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Tag.ToString() && dataTable.Rows[index]["tafsili1PK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Tag.ToString() && dataTable.Rows[index]["moeenPK"].ToString() == this.treeView1.Nodes[index7].Nodes[index8].Tag.ToString() && dataTable.Rows[index]["kolPK"].ToString() == this.treeView1.Nodes[index7].Tag.ToString())
                        {
                          this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes[index12].Checked = true;
                          this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes[index12].ForeColor = Color.Red;
                          this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Expand();
                          this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Expand();
                          this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Expand();
                          this.treeView1.Nodes[index7].Nodes[index8].Expand();
                          this.treeView1.Nodes[index7].Expand();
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
        // Reports any failure, including a database error or a conversion error from GetLastLevel,
        // without rethrowing.
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Tests from the deepest level upward and returns the first level whose pk is above zero, so
    /// zero or a negative value counts as absent. For example, tafsili4PK 0, tafsili3PK 0 and
    /// tafsili2PK 9 give "tafsili2", and the higher columns are never read. If every value is zero
    /// or less, the method returns an empty string, which matches no level in GetInfo, so that row
    /// marks nothing. Convert.ToInt64 throws on a DBNull.
    /// </summary>
    private string GetLastLevel(DataRow row)
    {
      string lastLevel = string.Empty;
      if (Convert.ToInt64(row["tafsili4PK"]) > 0L)
        lastLevel = "tafsili4";
      else if (Convert.ToInt64(row["tafsili3PK"]) > 0L)
        lastLevel = "tafsili3";
      else if (Convert.ToInt64(row["tafsili2PK"]) > 0L)
        lastLevel = "tafsili2";
      else if (Convert.ToInt64(row["tafsili1PK"]) > 0L)
        lastLevel = "tafsili1";
      else if (Convert.ToInt64(row["moeenPK"]) > 0L)
        lastLevel = "moeen";
      else if (Convert.ToInt64(row["kolPK"]) > 0L)
        lastLevel = "kol";
      return lastLevel;
    }

    /// <summary>
    /// Rebuilds the tree from one flat query. Each result row is one path from a kol down to the
    /// deepest linked detail, with DBNull in the levels the path lacks. The rows are read in order,
    /// and each is compared with the row before it to decide which levels start a new node.
    /// Clearing the tree drops every check, so the callers that need the marks back call GetInfo
    /// afterwards.
    /// </summary>
    public void tv_Refresh()
    {
      // The left joins keep a kol that has no moeen, and they keep chains that stop at any depth.
      // The Tafsili1Related to Tafsili4Related tables link each detail level to its parent, so a
      // detail pk can appear under more than one parent. Only kol.fpCode is filtered.
      string SelectCommand = "select Tafsili1Related.pk as tr1PK,Tafsili2Related.pk as tr2PK,Tafsili3Related.pk as tr3PK,Tafsili4Related.pk as tr4PK,tafsili4.pk as tafsili4PK,tafsili4.Code as tafsili4Code,tafsili4.Name as tafsili4Name,tafsili3.pk as tafsili3PK,tafsili3.code as tafsili3Code,tafsili3.name as tafsili3Name,tafsili2.pk as tafsili2PK,tafsili2.code as tafsili2Code,tafsili2.name as tafsili2Name,tafsili1.pk as tafsili1PK,tafsili1.Code as tafsili1Code,tafsili1.name as tafsili1Name,moeen.pk as moeenPK,moeen.code as moeenCode,moeen.name as moeenName,kol.pk as kolPK,kol.code as kolCode,kol.name as kolName from kol left join moeen on moeen.kolPK = kol.pk left join Tafsili1Related on Tafsili1Related.moeenPK = moeen.pk left join tafsili1 on tafsili1.pk = Tafsili1Related.tafsili1PK left join Tafsili2Related on Tafsili2Related.tafsili1PK = tafsili1.pk left join tafsili2 on tafsili2.pk = Tafsili2Related.tafsili2PK left join Tafsili3Related on Tafsili3Related.tafsili2PK =tafsili2.pk left join tafsili3 on Tafsili3Related.tafsili3PK = tafsili3.pk left join Tafsili4Related on Tafsili4Related.tafsili3PK = tafsili3.PK left join tafsili4 on tafsili4.pk = Tafsili4Related.tafsili4PK where kol.fpCode = " + PublicVars.fpCode.ToString();
      // The ORDER BY is what makes the tree building below work: rows of the same parent must be
      // next to each other, because a new node is only added when its pk, or one above it, differs
      // from the previous row's. Both sort orders keep every parent's columns ahead of its children's.
      if (this.radioButton4.Checked)
        SelectCommand += " order by kol.code,kol.name,moeenCode,moeen.name,tafsili1.code,tafsili1.name,tafsili2.code,tafsili2.name,tafsili3.code,tafsili3.name,tafsili4.code,tafsili4.name";
      if (this.radioButton3.Checked)
        SelectCommand += " order by kol.name,kol.code,moeen.name,moeenCode,tafsili1.name,tafsili1.code,tafsili2.name,tafsili2.code,tafsili3.name,tafsili3.code,tafsili4.name,tafsili4.code";
      DataTable dataTable = MainAction.PublicSelect(SelectCommand);
      // Removes all nodes along with their checks and colours, and any search visibility.
      this.treeView1.Nodes.Clear();
      // kolIndex to tafsili4Index hold the index of the most recently added node at each of the six levels
      // (general, subsidiary, then four detail levels). Each child is added under
      // Nodes[kolIndex].Nodes[moeenIndex]..., so a counter must move forward when a new sibling is added and
      // go back to zero when its parent changes.
      int kolIndex = 0;
      int moeenIndex = 0;
      int tafsili1Index = 0;
      int tafsili2Index = 0;
      int tafsili3Index = 0;
      int tafsili4Index = 0;
      // One font instance is shared by every node the tree creates, across refreshes.
      if (this.treeFont == null)
        this.treeFont = new Font("b traffic", 10f, FontStyle.Bold);
      Font font = this.treeFont;
      // Each row either repeats levels already added or starts new nodes from the first level
      // whose pk differs from the previous row's.
      for (int n = 0; n < dataTable.Rows.Count; ++n)
      {
        if (dataTable.Rows[n]["kolPK"] != DBNull.Value)
        {
          if (n != 0)
          {
            if (dataTable.Rows[n]["kolPK"].ToString() != dataTable.Rows[n - 1]["kolPK"].ToString())
            {
              // For example, take the rows (kol 1, moeen 10), (kol 1, moeen 11) and (kol 2, moeen
              // 20). Row 0 adds root 0 and puts moeen 10 at Nodes[0].Nodes[0]. Row 1 keeps
              // kolIndex 0, and moeen changes within the same kol, so moeenIndex becomes 1. Row 2
              // changes kol, so kolIndex becomes 1, a new root is added, and moeenIndex goes back
              // to 0.
              kolIndex = dataTable.Rows[n - 1]["kolPK"] == DBNull.Value ? 0 : kolIndex + 1;
              moeenIndex = 0;
              tafsili1Index = 0;
              tafsili2Index = 0;
              tafsili3Index = 0;
              tafsili4Index = 0;
              this.treeView1.Nodes.Add(new RadTreeNode()
              {
                Tag = dataTable.Rows[n]["kolPK"].ToString(),
                Text = dataTable.Rows[n]["kolCode"].ToString() + " - " + dataTable.Rows[n]["kolName"].ToString(),
                Font = font,
                CheckType = CheckType.CheckBox,
                ContextMenu = this.radContextMenu1,
                ImageIndex = 1
              });
            }
          }
          else
          {
            // The first row always starts a new root at index 0 with all deeper counters at zero.
            kolIndex = 0;
            moeenIndex = 0;
            tafsili1Index = 0;
            tafsili2Index = 0;
            tafsili3Index = 0;
            tafsili4Index = 0;
            this.treeView1.Nodes.Add(new RadTreeNode()
            {
              Tag = dataTable.Rows[n]["kolPK"].ToString(),
              Text = dataTable.Rows[n]["kolCode"].ToString() + " - " + dataTable.Rows[n]["kolName"].ToString(),
              Font = font,
              CheckType = CheckType.CheckBox,
              ContextMenu = this.radContextMenu1,
              ImageIndex = 1
            });
          }
          if (dataTable.Rows[n]["moeenPK"] != DBNull.Value)
          {
            if (n != 0)
            {
              if (dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString())
              {
                // moeenIndex returns to 0 when the kol changed or the previous row had no moeen.
                // Otherwise it moves one past the last moeen added under the same root.
                moeenIndex = !(dataTable.Rows[n]["kolPK"].ToString() != dataTable.Rows[n - 1]["kolPK"].ToString()) ? (dataTable.Rows[n - 1]["moeenPK"] != DBNull.Value ? moeenIndex + 1 : 0) : 0;
                tafsili2Index = 0;
                tafsili3Index = 0;
                tafsili4Index = 0;
                // The new subsidiary goes under the root whose index is kolIndex, which is the root
                // added for this row or kept from the row before.
                this.treeView1.Nodes[kolIndex].Nodes.Add(new RadTreeNode()
                {
                  Tag = dataTable.Rows[n]["moeenPK"].ToString(),
                  Text = dataTable.Rows[n]["moeenCode"].ToString() + " - " + dataTable.Rows[n]["moeenName"].ToString(),
                  Font = font,
                  CheckType = CheckType.CheckBox,
                  ContextMenu = this.radContextMenu1,
                  ImageIndex = 2
                });
              }
            }
            else
            {
              moeenIndex = 0;
              tafsili2Index = 0;
              tafsili3Index = 0;
              tafsili4Index = 0;
              // On the first row this is the only moeen so far, so it is added under root 0.
              this.treeView1.Nodes[kolIndex].Nodes.Add(new RadTreeNode()
              {
                Tag = dataTable.Rows[n]["moeenPK"].ToString(),
                Text = dataTable.Rows[n]["moeenCode"].ToString() + " - " + dataTable.Rows[n]["moeenName"].ToString(),
                Font = font,
                CheckType = CheckType.CheckBox,
                ContextMenu = this.radContextMenu1,
                ImageIndex = 2
              });
            }
            if (dataTable.Rows[n]["tafsili1PK"] != DBNull.Value)
            {
              if (n != 0)
              {
                // A new first-level detail node is needed when its own pk changes. It is also
                // needed when the moeen changes, because the link table can place the same
                // tafsili1 pk under several moeen, and testing only the pk would leave it out
                // under the second moeen.
                if (dataTable.Rows[n]["tafsili1PK"].ToString() != dataTable.Rows[n - 1]["tafsili1PK"].ToString() || dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString())
                {
                  // Same counting rule one level down: the counter restarts under a new moeen or
                  // after a row with no tafsili1, and otherwise it advances by one.
                  tafsili1Index = !(dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString()) ? (dataTable.Rows[n - 1]["tafsili1PK"] != DBNull.Value ? tafsili1Index + 1 : 0) : 0;
                  tafsili2Index = 0;
                  tafsili3Index = 0;
                  tafsili4Index = 0;
                  this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes.Add(new RadTreeNode()
                  {
                    Tag = dataTable.Rows[n]["tafsili1PK"].ToString(),
                    Text = dataTable.Rows[n]["tafsili1Code"].ToString() + " - " + dataTable.Rows[n]["tafsili1Name"].ToString(),
                    Font = font,
                    CheckType = CheckType.CheckBox,
                    ContextMenu = this.radContextMenu1,
                    ImageIndex = 3
                  });
                }
              }
              else
              {
                tafsili1Index = 0;
                tafsili2Index = 0;
                tafsili3Index = 0;
                tafsili4Index = 0;
                this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes.Add(new RadTreeNode()
                {
                  Tag = dataTable.Rows[n]["tafsili1PK"].ToString(),
                  Text = dataTable.Rows[n]["tafsili1Code"].ToString() + " - " + dataTable.Rows[n]["tafsili1Name"].ToString(),
                  Font = font,
                  CheckType = CheckType.CheckBox,
                  ContextMenu = this.radContextMenu1,
                  ImageIndex = 3
                });
              }
              if (dataTable.Rows[n]["tafsili2PK"] != DBNull.Value)
              {
                if (n != 0)
                {
                  if (dataTable.Rows[n]["tafsili2PK"].ToString() != dataTable.Rows[n - 1]["tafsili2PK"].ToString() || dataTable.Rows[n]["tafsili1PK"].ToString() != dataTable.Rows[n - 1]["tafsili1PK"].ToString() || dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString())
                  {
                    // The second detail index restarts when the first detail or the subsidiary
                    // above it changed, or when the previous row had none at this level.
                    tafsili2Index = !(dataTable.Rows[n]["tafsili1PK"].ToString() != dataTable.Rows[n - 1]["tafsili1PK"].ToString() || dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString()) ? (dataTable.Rows[n - 1]["tafsili2PK"] != DBNull.Value ? tafsili2Index + 1 : 0) : 0;
                    // Any exception while building or adding this node is swallowed, so the row
                    // simply contributes no node at this level, and the loop goes on with the next
                    // level.
                    try
                    {
                      tafsili3Index = 0;
                      tafsili4Index = 0;
                      RadTreeNode radTreeNode = new RadTreeNode();
                      radTreeNode.Tag = dataTable.Rows[n]["tafsili2PK"].ToString();
                      radTreeNode.Text = dataTable.Rows[n]["tafsili2Code"].ToString() + " - " + dataTable.Rows[n]["tafsili2Name"].ToString();
                      radTreeNode.Font = font;
                      radTreeNode.CheckType = CheckType.CheckBox;
                      radTreeNode.ContextMenu = this.radContextMenu1;
                      radTreeNode.ImageIndex = 4;
                      // The counts are checked before the add, so a counter that points past the
                      // existing siblings skips the add rather than indexing out of range.
                      if (this.treeView1.Nodes[kolIndex].Nodes.Count > moeenIndex && this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes.Count > tafsili1Index)
                        this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes.Add(radTreeNode);
                    }
                    catch
                    {
                    }
                  }
                }
                else
                {
                  tafsili2Index = 0;
                  tafsili3Index = 0;
                  tafsili4Index = 0;
                  try
                  {
                    RadTreeNode radTreeNode = new RadTreeNode();
                    radTreeNode.Tag = dataTable.Rows[n]["tafsili2PK"].ToString();
                    radTreeNode.Text = dataTable.Rows[n]["tafsili2Code"].ToString() + " - " + dataTable.Rows[n]["tafsili2Name"].ToString();
                    radTreeNode.Font = font;
                    radTreeNode.CheckType = CheckType.CheckBox;
                    radTreeNode.ContextMenu = this.radContextMenu1;
                    radTreeNode.ImageIndex = 4;
                    if (this.treeView1.Nodes[kolIndex].Nodes.Count > moeenIndex && this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes.Count > tafsili1Index)
                      this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes.Add(radTreeNode);
                  }
                  catch
                  {
                  }
                }
                if (dataTable.Rows[n]["tafsili3PK"] != DBNull.Value)
                {
                  if (n != 0)
                  {
                    if (dataTable.Rows[n]["tafsili3PK"].ToString() != dataTable.Rows[n - 1]["tafsili3PK"].ToString() || dataTable.Rows[n]["tafsili2PK"].ToString() != dataTable.Rows[n - 1]["tafsili2PK"].ToString() || dataTable.Rows[n]["tafsili1PK"].ToString() != dataTable.Rows[n - 1]["tafsili1PK"].ToString() || dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString())
                    {
                      // The third detail index restarts when any level above it changed, or when
                      // the previous row had none at this level.
                      tafsili3Index = !(dataTable.Rows[n]["tafsili2PK"].ToString() != dataTable.Rows[n - 1]["tafsili2PK"].ToString() || dataTable.Rows[n]["tafsili1PK"].ToString() != dataTable.Rows[n - 1]["tafsili1PK"].ToString() || dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString()) ? (dataTable.Rows[n - 1]["tafsili3PK"] != DBNull.Value ? tafsili3Index + 1 : 0) : 0;
                      try
                      {
                        tafsili4Index = 0;
                        RadTreeNode radTreeNode = new RadTreeNode();
                        radTreeNode.Tag = dataTable.Rows[n]["tafsili3PK"].ToString();
                        radTreeNode.Text = dataTable.Rows[n]["tafsili3Code"].ToString() + " - " + dataTable.Rows[n]["tafsili3Name"].ToString();
                        radTreeNode.Font = font;
                        radTreeNode.CheckType = CheckType.CheckBox;
                        radTreeNode.ContextMenu = this.radContextMenu1;
                        radTreeNode.ImageIndex = 5;
                        // Checks that the moeen, first-detail and second-detail nodes the counters
                        // point to all exist before descending to add the third-detail node.
                        if (this.treeView1.Nodes[kolIndex].Nodes.Count > moeenIndex && this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes.Count > tafsili1Index && this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes.Count > tafsili2Index)
                          this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes[tafsili2Index].Nodes.Add(radTreeNode);
                      }
                      catch
                      {
                      }
                    }
                  }
                  else
                  {
                    try
                    {
                      tafsili3Index = 0;
                      tafsili4Index = 0;
                      RadTreeNode radTreeNode = new RadTreeNode();
                      radTreeNode.Tag = dataTable.Rows[n]["tafsili3PK"].ToString();
                      radTreeNode.Text = dataTable.Rows[n]["tafsili3Code"].ToString() + " - " + dataTable.Rows[n]["tafsili3Name"].ToString();
                      radTreeNode.Font = font;
                      radTreeNode.CheckType = CheckType.CheckBox;
                      radTreeNode.ContextMenu = this.radContextMenu1;
                      radTreeNode.ImageIndex = 5;
                      if (this.treeView1.Nodes[kolIndex].Nodes.Count > moeenIndex && this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes.Count > tafsili1Index && this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes.Count > tafsili2Index)
                        this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes[tafsili2Index].Nodes.Add(radTreeNode);
                    }
                    catch
                    {
                    }
                  }
                  // Fourth-detail nodes are the deepest level the query returns, so no counter
                  // below tafsili4Index is kept.
                  if (dataTable.Rows[n]["tafsili4PK"] != DBNull.Value)
                  {
                    if (n != 0)
                    {
                      if (dataTable.Rows[n]["tafsili4PK"].ToString() != dataTable.Rows[n - 1]["tafsili4PK"].ToString() || dataTable.Rows[n]["tafsili3PK"].ToString() != dataTable.Rows[n - 1]["tafsili3PK"].ToString() || dataTable.Rows[n]["tafsili2PK"].ToString() != dataTable.Rows[n - 1]["tafsili2PK"].ToString() || dataTable.Rows[n]["tafsili1PK"].ToString() != dataTable.Rows[n - 1]["tafsili1PK"].ToString() || dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString())
                      {
                        // The fourth detail index follows the same rule against the levels above
                        // it.
                        tafsili4Index = !(dataTable.Rows[n]["tafsili3PK"].ToString() != dataTable.Rows[n - 1]["tafsili3PK"].ToString() || dataTable.Rows[n]["tafsili2PK"].ToString() != dataTable.Rows[n - 1]["tafsili2PK"].ToString() || dataTable.Rows[n]["tafsili1PK"].ToString() != dataTable.Rows[n - 1]["tafsili1PK"].ToString() || dataTable.Rows[n]["moeenPK"].ToString() != dataTable.Rows[n - 1]["moeenPK"].ToString()) ? (dataTable.Rows[n - 1]["tafsili4PK"] != DBNull.Value ? tafsili4Index + 1 : 0) : 0;
                        try
                        {
                          // No count check is made at this depth. An index out of range is caught
                          // by the surrounding try, and the node is not added.
                          this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes[tafsili2Index].Nodes[tafsili3Index].Nodes.Add(new RadTreeNode()
                          {
                            Tag = dataTable.Rows[n]["tafsili4PK"].ToString(),
                            Text = dataTable.Rows[n]["tafsili4Code"].ToString() + " - " + dataTable.Rows[n]["tafsili4Name"].ToString(),
                            Font = font,
                            CheckType = CheckType.CheckBox,
                            ContextMenu = this.radContextMenu1,
                            ImageIndex = 6
                          });
                        }
                        catch
                        {
                        }
                      }
                    }
                    else
                    {
                      try
                      {
                        tafsili4Index = 0;
                        this.treeView1.Nodes[kolIndex].Nodes[moeenIndex].Nodes[tafsili1Index].Nodes[tafsili2Index].Nodes[tafsili3Index].Nodes.Add(new RadTreeNode()
                        {
                          Tag = dataTable.Rows[n]["tafsili4PK"].ToString(),
                          Text = dataTable.Rows[n]["tafsili4Code"].ToString() + " - " + dataTable.Rows[n]["tafsili4Name"].ToString(),
                          Font = font,
                          CheckType = CheckType.CheckBox,
                          ContextMenu = this.radContextMenu1,
                          ImageIndex = 6
                        });
                      }
                      catch
                      {
                      }
                    }
                  }
                  else
                    tafsili4Index = 0;
                }
                else
                {
                  // A row that stops at the second detail resets the deeper counters, so a later
                  // row that reaches them starts counting from 0.
                  tafsili3Index = 0;
                  tafsili4Index = 0;
                }
              }
              else
              {
                // A row that stops at the first detail resets every counter below it.
                tafsili2Index = 0;
                tafsili3Index = 0;
                tafsili4Index = 0;
              }
            }
            else
            {
              // A row that stops at the moeen level leaves no detail counters running.
              tafsili1Index = 0;
              tafsili2Index = 0;
              tafsili3Index = 0;
              tafsili4Index = 0;
            }
          }
          else
          {
            // A kol with no moeen resets all counters below the root level.
            moeenIndex = 0;
            tafsili1Index = 0;
            tafsili2Index = 0;
            tafsili3Index = 0;
            tafsili4Index = 0;
          }
        }
        else
        {
          // A row with no kol resets every counter, including kolIndex.
          kolIndex = 0;
          moeenIndex = 0;
          tafsili1Index = 0;
          tafsili2Index = 0;
          tafsili3Index = 0;
          tafsili4Index = 0;
        }
      }
      // A freshly built tree shows only its roots, collapsed.
      this.treeView1.CollapseAll();
    }

    private void UsersCustomersAccess_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Saves the current marks for the chosen users or group. It first checks that a choice exists,
    /// then deletes that choice's existing rows, and then inserts one row per checked node through
    /// Submit. The delete and the inserts are separate calls, so an exception partway through
    /// leaves only the rows inserted up to that point, and the message box reports it.
    /// </summary>
    private void buttonX2_Click(object sender, EventArgs e)
    {
      try
      {
        MainAction mainAction = new MainAction();
        if (this.radioButton1.Checked && this.radDropDownList1.CheckedItems.Count == 0)
        {
          // User mode with no checked user shows a warning and moves focus to the user list, and
          // nothing is deleted or written.
          MessageBox.Show("کاربری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          this.radDropDownList1.Focus();
        }
        else if (this.radioButton2.Checked && this.radDropDownList2.SelectedIndex == -1)
        {
          // Group mode with no selected group shows a warning and moves focus to the group list,
          // and nothing is deleted or written.
          MessageBox.Show("گروهی انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          this.radDropDownList2.Focus();
        }
        else
        {
          if (this.radioButton1.Checked)
          {
            // Builds the same userPK clause as GetInfo, so the delete covers exactly the users
            // that the inserts below write for.
            string userClause = " and (";
            for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
            {
              if (this.radDropDownList1.Items[index].Checked)
                userClause = !(userClause == " and (") ? userClause + " or userPK = " + this.radDropDownList1.Items[index].Tag?.ToString() : userClause + " userPK = " + this.radDropDownList1.Items[index].Tag?.ToString();
            }
            string sqlText = userClause != " and (" ? userClause + ")" : string.Empty;
            // Only rows with userGroupPK 0 are removed for these users, which leaves group rows of
            // the same fpCode untouched.
            mainAction.PublicIUDThread("delete from ForbiddenCoding where userGroupPK = 0 and fpCode = " + PublicVars.fpCode.ToString() + sqlText, PublicVars.publicConString);
          }
          if (this.radioButton2.Checked)
            mainAction.PublicIUDThread("delete from ForbiddenCoding where userPK = 0 and usergroupPK = " + this.radDropDownList2.SelectedItem.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
          // Every checked node on every level is saved, so checking a root and one of its children
          // writes two rows. The level name passed to Submit must match the node's depth, because
          // Submit walks that many Parent links to find the higher pks.
          for (int index = 0; index < this.treeView1.Nodes.Count; ++index)
          {
            if (this.treeView1.Nodes[index].Checked)
              this.Submit("kol", this.treeView1.Nodes[index]);
            for (int index1 = 0; index1 < this.treeView1.Nodes[index].Nodes.Count; ++index1)
            {
              if (this.treeView1.Nodes[index].Nodes[index1].Checked)
                this.Submit("moeen", this.treeView1.Nodes[index].Nodes[index1]);
              for (int index2 = 0; index2 < this.treeView1.Nodes[index].Nodes[index1].Nodes.Count; ++index2)
              {
                if (this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Checked)
                  this.Submit("tafsili1", this.treeView1.Nodes[index].Nodes[index1].Nodes[index2]);
                for (int index3 = 0; index3 < this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes.Count; ++index3)
                {
                  if (this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3].Checked)
                    this.Submit("tafsili2", this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3]);
                  for (int index4 = 0; index4 < this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3].Nodes.Count; ++index4)
                  {
                    if (this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Checked)
                      this.Submit("tafsili3", this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4]);
                    for (int index5 = 0; index5 < this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes.Count; ++index5)
                    {
                      if (this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Checked)
                        this.Submit("tafsili4", this.treeView1.Nodes[index].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5]);
                    }
                  }
                }
              }
            }
          }
          // Reached only when the delete and every insert finished without an exception.
          Class1.SuccessMessage();
          new Class1().CreateAccessCustomers();
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Builds forbiddenCoding rows for one node. The level name decides how many Parent steps give
    /// the higher pks, and the levels below the node stay 0. For example, a tafsili2 node tagged
    /// "40" under "30", "20" and "10" writes kol 10, moeen 20, tafsili1 30, tafsili2 40 and zeros
    /// below, which GetLastLevel later reads back as "tafsili2". User mode writes one row per
    /// checked user, while group mode writes one row with the group pk.
    /// </summary>
    private void Submit(string level, RadTreeNode currentNode)
    {
      if (level == "kol")
      {
        if (this.radioButton1.Checked)
        {
          for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
          {
            if (this.radDropDownList1.Items[index].Checked)
            {
              // The same MainDB.ForbiddenCoding object is filled for every row, so Reset runs
              // before each row's fields are set and before its Insert.
              MainDB.ForbiddenCoding.Reset();
              MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
              MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_userPK = Convert.ToInt64(this.radDropDownList1.Items[index].Tag);
              MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
            }
          }
        }
        // The group row is written only when a group is selected. The user variant sets userPK,
        // and this variant sets userGroupPK instead.
        if (this.radioButton2.Checked && this.radDropDownList2.SelectedIndex != -1)
        {
          MainDB.ForbiddenCoding.Reset();
          MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
          MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_userGroupPK = Convert.ToInt64(this.radDropDownList2.SelectedItem.Tag);
          MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
        }
      }
      if (level == "moeen")
      {
        if (this.radioButton1.Checked)
        {
          for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
          {
            if (this.radDropDownList1.Items[index].Checked)
            {
              MainDB.ForbiddenCoding.Reset();
              MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
              // For a moeen node the parent is its kol root.
              MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_userPK = Convert.ToInt64(this.radDropDownList1.Items[index].Tag);
              MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
            }
          }
        }
        if (this.radioButton2.Checked && this.radDropDownList2.SelectedIndex != -1)
        {
          MainDB.ForbiddenCoding.Reset();
          MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
          MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_userGroupPK = Convert.ToInt64(this.radDropDownList2.SelectedItem.Tag);
          MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
        }
      }
      if (level == "tafsili1")
      {
        if (this.radioButton1.Checked)
        {
          for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
          {
            if (this.radDropDownList1.Items[index].Checked)
            {
              MainDB.ForbiddenCoding.Reset();
              MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
              // For a first-detail node, two steps up reach the kol and one step reaches the
              // moeen.
              MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_userPK = Convert.ToInt64(this.radDropDownList1.Items[index].Tag);
              MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
            }
          }
        }
        if (this.radioButton2.Checked && this.radDropDownList2.SelectedIndex != -1)
        {
          MainDB.ForbiddenCoding.Reset();
          MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
          MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_userGroupPK = Convert.ToInt64(this.radDropDownList2.SelectedItem.Tag);
          MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
        }
      }
      if (level == "tafsili2")
      {
        if (this.radioButton1.Checked)
        {
          for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
          {
            if (this.radDropDownList1.Items[index].Checked)
            {
              MainDB.ForbiddenCoding.Reset();
              MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
              // For a second-detail node, three steps up reach the kol.
              MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = Convert.ToInt64(currentNode.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_userPK = Convert.ToInt64(this.radDropDownList1.Items[index].Tag);
              MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
            }
          }
        }
        if (this.radioButton2.Checked && this.radDropDownList2.SelectedIndex != -1)
        {
          MainDB.ForbiddenCoding.Reset();
          MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
          MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = Convert.ToInt64(currentNode.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_userGroupPK = Convert.ToInt64(this.radDropDownList2.SelectedItem.Tag);
          MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
        }
      }
      if (level == "tafsili3")
      {
        if (this.radioButton1.Checked)
        {
          for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
          {
            if (this.radDropDownList1.Items[index].Checked)
            {
              MainDB.ForbiddenCoding.Reset();
              MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
              // For a third-detail node, four steps up reach the kol.
              MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = Convert.ToInt64(currentNode.Parent.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = Convert.ToInt64(currentNode.Tag);
              MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
              MainDB.ForbiddenCoding.ForbiddenCoding_userPK = Convert.ToInt64(this.radDropDownList1.Items[index].Tag);
              MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
            }
          }
        }
        if (this.radioButton2.Checked && this.radDropDownList2.SelectedIndex != -1)
        {
          MainDB.ForbiddenCoding.Reset();
          MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
          MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = Convert.ToInt64(currentNode.Parent.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = Convert.ToInt64(currentNode.Tag);
          MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = 0L;
          MainDB.ForbiddenCoding.ForbiddenCoding_userGroupPK = Convert.ToInt64(this.radDropDownList2.SelectedItem.Tag);
          MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
        }
      }
      // Any level name other than the six handled writes nothing, and the method returns here.
      if (level != "tafsili4")
        return;
      if (this.radioButton1.Checked)
      {
        for (int index = 0; index < this.radDropDownList1.Items.Count; ++index)
        {
          if (this.radDropDownList1.Items[index].Checked)
          {
            MainDB.ForbiddenCoding.Reset();
            MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
            // For a fourth-detail node, five steps up reach the kol, and every pk column is taken
            // from the path.
            MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Parent.Parent.Tag);
            MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Parent.Tag);
            MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Tag);
            MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
            MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = Convert.ToInt64(currentNode.Parent.Tag);
            MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = Convert.ToInt64(currentNode.Tag);
            MainDB.ForbiddenCoding.ForbiddenCoding_userPK = Convert.ToInt64(this.radDropDownList1.Items[index].Tag);
            MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
          }
        }
      }
      if (!this.radioButton2.Checked || this.radDropDownList2.SelectedIndex == -1)
        return;
      MainDB.ForbiddenCoding.Reset();
      MainDB.ForbiddenCoding.ForbiddenCoding_fpCode = PublicVars.fpCode;
      MainDB.ForbiddenCoding.ForbiddenCoding_kolPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Parent.Parent.Tag);
      MainDB.ForbiddenCoding.ForbiddenCoding_moeenPK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Parent.Tag);
      MainDB.ForbiddenCoding.ForbiddenCoding_tafsili1PK = Convert.ToInt64(currentNode.Parent.Parent.Parent.Tag);
      MainDB.ForbiddenCoding.ForbiddenCoding_tafsili2PK = Convert.ToInt64(currentNode.Parent.Parent.Tag);
      MainDB.ForbiddenCoding.ForbiddenCoding_tafsili3PK = Convert.ToInt64(currentNode.Parent.Tag);
      MainDB.ForbiddenCoding.ForbiddenCoding_tafsili4PK = Convert.ToInt64(currentNode.Tag);
      MainDB.ForbiddenCoding.ForbiddenCoding_userGroupPK = Convert.ToInt64(this.radDropDownList2.SelectedItem.Tag);
      MainDB.ForbiddenCoding.Insert(PublicVars.publicConString);
    }

    private void panelEx2_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Each check or uncheck of a user reloads the marks. With several users checked, the tree
    /// shows the union of their rows.
    /// </summary>
    private void radDropDownList1_ItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e) => this.GetInfo();

    private void radDropDownList2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) => this.GetInfo();

    /// <summary>
    /// Entering the user list switches to user mode, so the list the operator touches decides which
    /// mode is active.
    /// </summary>
    private void radDropDownList1_Enter(object sender, EventArgs e) => this.radioButton1.Checked = true;

    private void radDropDownList2_Enter(object sender, EventArgs e) => this.radioButton2.Checked = true;

    /// <summary>
    /// Changing the current item of the user list also switches to user mode.
    /// </summary>
    private void radDropDownList1_SelectedIndexChanging(
      object sender,
      Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
    {
      this.radioButton1.Checked = true;
    }

    /// <summary>
    /// Highlights the search box while it has focus.
    /// </summary>
    private void searchBox_Enter(object sender, EventArgs e) => this.searchBox.BackColor = Color.Yellow;

    /// <summary>
    /// Restores the white background of the search box when it loses focus.
    /// </summary>
    private void searchBox_Leave(object sender, EventArgs e) => this.searchBox.BackColor = Color.White;

    /// <summary>
    /// The Down arrow moves focus from the search box into the tree, and other keys are ignored.
    /// </summary>
    private void searchBox_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Down)
        return;
      this.treeView1.Focus();
    }

    /// <summary>
    /// Filters the tree by the typed text. An empty box shows every node again and collapses the
    /// tree. Any other text hides every node and then shows each node whose Text contains the
    /// trimmed input, together with all of its ancestors, and expands the tree. Node text is "code
    /// - name", so the input can match either part. String.Contains compares ordinally, so the
    /// match is case-sensitive.
    /// </summary>
    private void searchBox_TextChanged(object sender, EventArgs e)
    {
      if (this.searchBox.Text == string.Empty)
      {
        for (int index1 = 0; index1 < this.treeView1.Nodes.Count; ++index1)
        {
          this.treeView1.Nodes[index1].Visible = true;
          for (int index2 = 0; index2 < this.treeView1.Nodes[index1].Nodes.Count; ++index2)
          {
            this.treeView1.Nodes[index1].Nodes[index2].Visible = true;
            for (int index3 = 0; index3 < this.treeView1.Nodes[index1].Nodes[index2].Nodes.Count; ++index3)
            {
              this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Visible = true;
              for (int index4 = 0; index4 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes.Count; ++index4)
              {
                this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Visible = true;
                for (int index5 = 0; index5 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes.Count; ++index5)
                {
                  this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Visible = true;
                  for (int index6 = 0; index6 < this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes.Count; ++index6)
                    this.treeView1.Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Visible = true;
                }
              }
            }
          }
        }
        // Collapsing returns the tree to the roots-only view that tv_Refresh leaves.
        this.treeView1.CollapseAll();
      }
      else
      {
        // Every node is hidden first, so only matches and their ancestors end up visible.
        for (int index7 = 0; index7 < this.treeView1.Nodes.Count; ++index7)
        {
          this.treeView1.Nodes[index7].Visible = false;
          for (int index8 = 0; index8 < this.treeView1.Nodes[index7].Nodes.Count; ++index8)
          {
            this.treeView1.Nodes[index7].Nodes[index8].Visible = false;
            for (int index9 = 0; index9 < this.treeView1.Nodes[index7].Nodes[index8].Nodes.Count; ++index9)
            {
              this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Visible = false;
              for (int index10 = 0; index10 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes.Count; ++index10)
              {
                this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Visible = false;
                for (int index11 = 0; index11 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes.Count; ++index11)
                {
                  this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Visible = false;
                  for (int index12 = 0; index12 < this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes.Count; ++index12)
                    this.treeView1.Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes[index12].Visible = false;
                }
              }
            }
          }
        }
        // If the last typed character is one form of the letter yeh, every occurrence is swapped
        // for the other form, and the caret is placed at the end. Setting Text inside this handler
        // runs the handler again, and that inner run filters with the new text. The outer run then
        // repeats the filtering with the same text.
        if (this.searchBox.Text.Substring(this.searchBox.Text.Length - 1, 1) == "ی")
        {
          this.searchBox.Text = this.searchBox.Text.Replace("ی", "ي");
          this.searchBox.Select(this.searchBox.Text.Length, 1);
        }
        // A matching node's ancestors are shown with it, but its children stay hidden unless they
        // match as well.
        for (int index13 = 0; index13 < this.treeView1.Nodes.Count; ++index13)
        {
          if (this.treeView1.Nodes[index13].Text.Contains(this.searchBox.Text.Trim()))
            this.treeView1.Nodes[index13].Visible = true;
          for (int index14 = 0; index14 < this.treeView1.Nodes[index13].Nodes.Count; ++index14)
          {
            if (this.treeView1.Nodes[index13].Nodes[index14].Text.Contains(this.searchBox.Text.Trim()))
            {
              this.treeView1.Nodes[index13].Visible = true;
              this.treeView1.Nodes[index13].Nodes[index14].Visible = true;
            }
            for (int index15 = 0; index15 < this.treeView1.Nodes[index13].Nodes[index14].Nodes.Count; ++index15)
            {
              if (this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Text.Contains(this.searchBox.Text.Trim()))
              {
                this.treeView1.Nodes[index13].Visible = true;
                this.treeView1.Nodes[index13].Nodes[index14].Visible = true;
                this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Visible = true;
              }
              for (int index16 = 0; index16 < this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes.Count; ++index16)
              {
                if (this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Text.Contains(this.searchBox.Text.Trim()))
                {
                  this.treeView1.Nodes[index13].Visible = true;
                  this.treeView1.Nodes[index13].Nodes[index14].Visible = true;
                  this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Visible = true;
                  this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Visible = true;
                }
                for (int index17 = 0; index17 < this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Nodes.Count; ++index17)
                {
                  if (this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Nodes[index17].Text.Contains(this.searchBox.Text.Trim()))
                  {
                    this.treeView1.Nodes[index13].Visible = true;
                    this.treeView1.Nodes[index13].Nodes[index14].Visible = true;
                    this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Visible = true;
                    this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Visible = true;
                    this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Nodes[index17].Visible = true;
                  }
                  for (int index18 = 0; index18 < this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Nodes[index17].Nodes.Count; ++index18)
                  {
                    if (this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Nodes[index17].Nodes[index18].Text.Contains(this.searchBox.Text.Trim()))
                    {
                      this.treeView1.Nodes[index13].Visible = true;
                      this.treeView1.Nodes[index13].Nodes[index14].Visible = true;
                      this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Visible = true;
                      this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Visible = true;
                      this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Nodes[index17].Visible = true;
                      this.treeView1.Nodes[index13].Nodes[index14].Nodes[index15].Nodes[index16].Nodes[index17].Nodes[index18].Visible = true;
                    }
                  }
                }
              }
            }
          }
        }
        // Expands everything so that matches deep in the tree are visible without clicking.
        this.treeView1.ExpandAll();
        this.treeView1.Refresh();
      }
    }

    private void radDropDownList1_Click(object sender, EventArgs e) => this.radioButton1.Checked = true;

    private void radDropDownList2_Enter_1(object sender, EventArgs e) => this.radioButton2.Checked = true;

    private void radDropDownList2_SelectedIndexChanged_1(
      object sender,
      Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
    {
      this.GetInfo();
    }

    /// <summary>
    /// Runs when radioButton4 is checked and again when it is unchecked, and the tree is rebuilt
    /// both times. Switching the sort therefore fires this handler and the name handler, which
    /// builds the tree twice. Only the handler of the newly checked button reloads the marks, and
    /// only when a user is checked or a group is selected.
    /// </summary>
    private void radioButton4_CheckedChanged(object sender, EventArgs e)
    {
      this.tv_Refresh();
      if (!this.radioButton4.Checked)
        return;
      if (this.radioButton1.Checked && this.radDropDownList1.CheckedItems.Count > 0)
        this.GetInfo();
      if (!this.radioButton2.Checked || this.radDropDownList2.SelectedIndex == -1)
        return;
      this.GetInfo();
    }

    /// <summary>
    /// Mirrors the code-sort handler for the name sort: it rebuilds on every change and reloads
    /// marks only when this button became checked and a choice exists.
    /// </summary>
    private void radioButton3_CheckedChanged(object sender, EventArgs e)
    {
      this.tv_Refresh();
      if (!this.radioButton3.Checked)
        return;
      if (this.radioButton1.Checked && this.radDropDownList1.CheckedItems.Count > 0)
        this.GetInfo();
      if (!this.radioButton2.Checked || this.radDropDownList2.SelectedIndex == -1)
        return;
      this.GetInfo();
    }

    /// <summary>
    /// Keeps the colour in step with the check state when a node is checked or unchecked: red for
    /// checked, black otherwise.
    /// </summary>
    private void treeView1_NodeCheckedChanged(object sender, TreeNodeCheckedEventArgs e)
    {
      if (e.Node.Checked)
        e.Node.ForeColor = Color.Red;
      if (e.Node.Checked)
        return;
      e.Node.ForeColor = Color.Black;
    }

    /// <summary>
    /// Releases the shared node font as well, since it was created outside the container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      if (disposing && this.treeFont != null)
        this.treeFont.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls, and it attaches handlers for the tree's check changes,
    /// the sort buttons, the save button, the search box and both lists. radioButton4.Checked is
    /// set before its CheckedChanged handler is attached, so constructing the control does not
    /// build the tree. The context menu items get their Click handlers in StartGetInfo instead.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new System.ComponentModel.Container();
      this.radioButton1 = new RadioButton();
      this.radioButton2 = new RadioButton();
      this.panelEx1 = new PanelEx();
      this.panelEx4 = new PanelEx();
      this.panelEx6 = new PanelEx();
      this.treeView1 = new RadTreeView();
      this.panelEx5 = new PanelEx();
      this.radioButton3 = new RadioButton();
      this.radioButton4 = new RadioButton();
      this.label2 = new Label();
      this.panelEx3 = new PanelEx();
      this.buttonX2 = new ButtonX();
      this.panelEx2 = new PanelEx();
      this.radDropDownList2 = new RadDropDownList();
      this.label1 = new Label();
      this.searchBox = new TextBox();
      this.radDropDownList1 = new RadCheckedDropDownList();
      this.radContextMenu1 = new RadContextMenu(this.components);
      this.radMenuItem1 = new RadMenuItem();
      this.radMenuItem2 = new RadMenuItem();
      this.panelEx1.SuspendLayout();
      this.panelEx4.SuspendLayout();
      this.panelEx6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.treeView1).BeginInit();
      this.panelEx5.SuspendLayout();
      this.panelEx3.SuspendLayout();
      this.panelEx2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.radDropDownList2).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.radDropDownList1).BeginInit();
      this.SuspendLayout();
      this.radioButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.radioButton1.AutoSize = true;
      this.radioButton1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.radioButton1.Location = new Point(374, 3);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.RightToLeft = RightToLeft.Yes;
      this.radioButton1.Size = new Size(55, 28);
      this.radioButton1.TabIndex = 0;
      this.radioButton1.Text = "کاربر";
      this.radioButton1.UseVisualStyleBackColor = true;
      this.radioButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.radioButton2.AutoSize = true;
      this.radioButton2.Checked = true;
      this.radioButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.radioButton2.Location = new Point(374, 37);
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.RightToLeft = RightToLeft.Yes;
      this.radioButton2.Size = new Size(55, 28);
      this.radioButton2.TabIndex = 1;
      this.radioButton2.TabStop = true;
      this.radioButton2.Text = "گروه";
      this.radioButton2.UseVisualStyleBackColor = true;
      this.panelEx1.CanvasColor = SystemColors.Control;
      this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx1.Controls.Add((Control) this.panelEx4);
      this.panelEx1.Controls.Add((Control) this.panelEx3);
      this.panelEx1.Controls.Add((Control) this.panelEx2);
      this.panelEx1.DisabledBackColor = Color.Empty;
      this.panelEx1.Dock = DockStyle.Fill;
      this.panelEx1.Location = new Point(0, 0);
      this.panelEx1.Name = "panelEx1";
      this.panelEx1.Size = new Size(444, 514);
      this.panelEx1.Style.Alignment = StringAlignment.Center;
      this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.panelEx1.Style.GradientAngle = 90;
      this.panelEx1.TabIndex = 5;
      this.panelEx1.Text = "panelEx1";
      this.panelEx4.CanvasColor = SystemColors.Control;
      this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx4.Controls.Add((Control) this.panelEx6);
      this.panelEx4.Controls.Add((Control) this.panelEx5);
      this.panelEx4.DisabledBackColor = Color.Empty;
      this.panelEx4.Dock = DockStyle.Fill;
      this.panelEx4.Location = new Point(0, 71);
      this.panelEx4.Name = "panelEx4";
      this.panelEx4.Size = new Size(444, 402);
      this.panelEx4.Style.Alignment = StringAlignment.Center;
      this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.panelEx4.Style.GradientAngle = 90;
      this.panelEx4.TabIndex = 13;
      this.panelEx4.Text = "panelEx4";
      this.panelEx6.CanvasColor = SystemColors.Control;
      this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx6.Controls.Add((Control) this.treeView1);
      this.panelEx6.DisabledBackColor = Color.Empty;
      this.panelEx6.Dock = DockStyle.Fill;
      this.panelEx6.Location = new Point(0, 32);
      this.panelEx6.Name = "panelEx6";
      this.panelEx6.Size = new Size(444, 370);
      this.panelEx6.Style.Alignment = StringAlignment.Center;
      this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.panelEx6.Style.GradientAngle = 90;
      this.panelEx6.TabIndex = 9;
      this.panelEx6.Text = "panelEx6";
      this.treeView1.Dock = DockStyle.Fill;
      this.treeView1.KeyboardSearchEnabled = true;
      this.treeView1.Location = new Point(0, 0);
      this.treeView1.Name = "treeView1";
      this.treeView1.RightToLeft = RightToLeft.Yes;
      this.treeView1.Size = new Size(444, 370);
      this.treeView1.SpacingBetweenNodes = 12;
      this.treeView1.TabIndex = 5;
      this.treeView1.NodeCheckedChanged += new TreeNodeCheckedEventHandler(this.treeView1_NodeCheckedChanged);
      this.panelEx5.CanvasColor = SystemColors.Control;
      this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx5.Controls.Add((Control) this.radioButton3);
      this.panelEx5.Controls.Add((Control) this.radioButton4);
      this.panelEx5.Controls.Add((Control) this.label2);
      this.panelEx5.DisabledBackColor = Color.Empty;
      this.panelEx5.Dock = DockStyle.Top;
      this.panelEx5.Location = new Point(0, 0);
      this.panelEx5.Name = "panelEx5";
      this.panelEx5.Size = new Size(444, 32);
      this.panelEx5.Style.Alignment = StringAlignment.Center;
      this.panelEx5.Style.BackColor1.Color = Color.White;
      this.panelEx5.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
      this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.panelEx5.Style.GradientAngle = 90;
      this.panelEx5.TabIndex = 5;
      this.radioButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.radioButton3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.radioButton3.Location = new Point(196, 1);
      this.radioButton3.Name = "radioButton3";
      this.radioButton3.RightToLeft = RightToLeft.Yes;
      this.radioButton3.Size = new Size(56, 31);
      this.radioButton3.TabIndex = 17;
      this.radioButton3.TabStop = true;
      this.radioButton3.Text = "نام";
      this.radioButton3.UseVisualStyleBackColor = true;
      this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
      this.radioButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.radioButton4.Checked = true;
      this.radioButton4.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.radioButton4.Location = new Point(268, 1);
      this.radioButton4.Name = "radioButton4";
      this.radioButton4.RightToLeft = RightToLeft.Yes;
      this.radioButton4.Size = new Size(56, 31);
      this.radioButton4.TabIndex = 16;
      this.radioButton4.TabStop = true;
      this.radioButton4.Text = "کد";
      this.radioButton4.UseVisualStyleBackColor = true;
      this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
      this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.label2.Location = new Point(350, 3);
      this.label2.Name = "label2";
      this.label2.Size = new Size(91, 29);
      this.label2.TabIndex = 15;
      this.label2.Text = "مرتب سازی";
      this.panelEx3.CanvasColor = SystemColors.Control;
      this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx3.Controls.Add((Control) this.buttonX2);
      this.panelEx3.DisabledBackColor = Color.Empty;
      this.panelEx3.Dock = DockStyle.Bottom;
      this.panelEx3.Location = new Point(0, 473);
      this.panelEx3.Name = "panelEx3";
      this.panelEx3.Size = new Size(444, 41);
      this.panelEx3.Style.Alignment = StringAlignment.Center;
      this.panelEx3.Style.BackColor1.Color = Color.White;
      this.panelEx3.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
      this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.panelEx3.Style.GradientAngle = 90;
      this.panelEx3.TabIndex = 9;
      this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
      this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
      this.buttonX2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.buttonX2.ImageFixedSize = new Size(30, 30);
      this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
      this.buttonX2.ImageTextSpacing = 10;
      this.buttonX2.Location = new Point(8, 7);
      this.buttonX2.Name = "buttonX2";
      this.buttonX2.Size = new Size(72, 26);
      this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.buttonX2.TabIndex = 64;
      this.buttonX2.Text = "ثبت";
      this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
      this.panelEx2.CanvasColor = SystemColors.Control;
      this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx2.Controls.Add((Control) this.radDropDownList2);
      this.panelEx2.Controls.Add((Control) this.label1);
      this.panelEx2.Controls.Add((Control) this.searchBox);
      this.panelEx2.Controls.Add((Control) this.radDropDownList1);
      this.panelEx2.Controls.Add((Control) this.radioButton2);
      this.panelEx2.Controls.Add((Control) this.radioButton1);
      this.panelEx2.DisabledBackColor = Color.Empty;
      this.panelEx2.Dock = DockStyle.Top;
      this.panelEx2.Location = new Point(0, 0);
      this.panelEx2.Name = "panelEx2";
      this.panelEx2.Size = new Size(444, 71);
      this.panelEx2.Style.Alignment = StringAlignment.Center;
      this.panelEx2.Style.BackColor1.Color = Color.White;
      this.panelEx2.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
      this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.panelEx2.Style.GradientAngle = 90;
      this.panelEx2.TabIndex = 5;
      this.panelEx2.Click += new EventHandler(this.panelEx2_Click);
      this.radDropDownList2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.radDropDownList2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.radDropDownList2.Location = new Point(166, 37);
      this.radDropDownList2.Name = "radDropDownList2";
      this.radDropDownList2.RightToLeft = RightToLeft.Yes;
      this.radDropDownList2.Size = new Size(202, 21);
      this.radDropDownList2.TabIndex = 6;
      this.radDropDownList2.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList2_SelectedIndexChanged_1);
      this.radDropDownList2.Enter += new EventHandler(this.radDropDownList2_Enter_1);
      this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label1.Font = new Font("B Traffic", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.label1.Location = new Point(114, 31);
      this.label1.Name = "label1";
      this.label1.Size = new Size(46, 23);
      this.label1.TabIndex = 5;
      this.label1.Text = "جستجو";
      this.searchBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.searchBox.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.searchBox.Location = new Point(8, 27);
      this.searchBox.Name = "searchBox";
      this.searchBox.RightToLeft = RightToLeft.Yes;
      this.searchBox.Size = new Size(100, 31);
      this.searchBox.TabIndex = 0;
      this.searchBox.TextAlign = HorizontalAlignment.Center;
      this.searchBox.TextChanged += new EventHandler(this.searchBox_TextChanged);
      this.searchBox.Enter += new EventHandler(this.searchBox_Enter);
      this.searchBox.KeyDown += new KeyEventHandler(this.searchBox_KeyDown);
      this.searchBox.Leave += new EventHandler(this.searchBox_Leave);
      this.radDropDownList1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.radDropDownList1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.radDropDownList1.Location = new Point(166, 8);
      this.radDropDownList1.Name = "radDropDownList1";
      this.radDropDownList1.RightToLeft = RightToLeft.Yes;
      this.radDropDownList1.Size = new Size(202, 20);
      this.radDropDownList1.TabIndex = 4;
      this.radDropDownList1.ItemCheckedChanged += new RadCheckedListDataItemEventHandler(this.radDropDownList1_ItemCheckedChanged);
      this.radDropDownList1.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.radDropDownList1_SelectedIndexChanging);
      this.radDropDownList1.Click += new EventHandler(this.radDropDownList1_Click);
      this.radDropDownList1.Enter += new EventHandler(this.radDropDownList1_Enter);
      this.radContextMenu1.Items.AddRange(new Telerik.WinControls.RadItem[2]
      {
        (Telerik.WinControls.RadItem) this.radMenuItem1,
        (Telerik.WinControls.RadItem) this.radMenuItem2
      });
      this.radMenuItem1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.radMenuItem1.Image = (Image) null;
      this.radMenuItem1.Name = "radMenuItem1";
      this.radMenuItem1.Text = "همه تیک ها را بردار";
      this.radMenuItem2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
      this.radMenuItem2.Image = (Image) null;
      this.radMenuItem2.Name = "radMenuItem2";
      this.radMenuItem2.Text = "همه را تیک بزن";
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.panelEx1);
      this.Name = nameof (UsersHesabdariAccess);
      this.Size = new Size(444, 514);
      this.Load += new EventHandler(this.UsersCustomersAccess_Load);
      this.panelEx1.ResumeLayout(false);
      this.panelEx4.ResumeLayout(false);
      this.panelEx6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.treeView1).EndInit();
      this.panelEx5.ResumeLayout(false);
      this.panelEx3.ResumeLayout(false);
      this.panelEx2.ResumeLayout(false);
      this.panelEx2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.radDropDownList2).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.radDropDownList1).EndInit();
      this.ResumeLayout(false);
    }
  }
}
