/*
 * A Windows Forms window built from many DotNetBar tab controls, each page a TabControlPanel
 * paired with a TabItem, holding radio buttons, check boxes, integer inputs, data grids, Telerik
 * drop-down lists and grids, tool strips, and file, folder and color dialogs. Besides these
 * control fields it keeps seven groups of four int fields plus one string field. The constructor
 * is the one method here, and it calls InitializeComponent before anything else. No field has an
 * initializer, so before that call every control field is null and every int is 0. Any code that
 * reads the controls must therefore run after it.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Validator;
using Stimulsoft.Controls.Win.DotNetBar.Controls.ListView;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;

namespace Public
{
    public partial class Setting : Form
    {






        int kA, kR, kG, kB;
        /// <summary>
        /// kColor is a string with no initializer, so it holds null, not an empty string, until
        /// something assigns it. A call such as kColor.Length or kColor.Trim() on a freshly
        /// constructed Setting would throw NullReferenceException.
        /// </summary>
        string kColor;

        int fA, fR, fG, fB;
        string fColor;

        /// <summary>
        /// With no access modifier, bkA, bkR, bkG and bkB are private instance fields, like the
        /// other int and string fields declared without one. Each Setting window has its own
        /// copies, each starts at 0, and nothing outside the class can read them directly.
        /// </summary>
        int bkA, bkR, bkG, bkB;
        string bkColor;

        int bfA, bfR, bfG, bfB;
        string bfColor;
        int daA, daR, daG, daB;
        string daColor;

        int paA, paR, paG, paB;
        string paColor;

        /// <summary>
        /// pishfA to pishfB and pishfColor close out seven groups that share the same shape: four
        /// ints named with A, R, G and B after a prefix, plus a string named with Color after it.
        /// The prefixes are k, f, bk, bf, da, pa and pishf. The constructor assigns none of them.
        /// </summary>
        int pishfA, pishfR, pishfG, pishfB;
        string pishfColor;

        /// <summary>
        /// Every control field from here down is private and written with its full namespace, so it
        /// resolves the same way whatever the using directives at the top import. None has an
        /// initializer, so each stays null until it is assigned.
        /// </summary>
        private Telerik.WinControls.UI.RadListControl radListControl1;
        /// <summary>
        /// In DotNetBar a TabItem shows the TabControlPanel linked to it through its
        /// AttachedControl property, so each tab is a TabItem and TabControlPanel pair. Which panel
        /// belongs to which item, and which TabControl holds them, is set by that link and by
        /// Controls membership, not by the order of these declarations.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem khazaneh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// groupPanel1 is a DotNetBar GroupPanel, a captioned container. Radio buttons clear one
        /// another only when they share a parent container, so whether radioButton1 and
        /// radioButton2 form one choice depends on the parent they are added to, not on being
        /// declared next to this panel.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private DevComponents.DotNetBar.TabItem foroosh;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem publicSetting;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        /// <summary>
        /// tabControl2 is one of twenty DotNetBar TabControl fields, tabControl1 through
        /// tabControl20. A TabControl can sit inside another's TabControlPanel, so the tab layout
        /// can form a tree whose shape comes from which Controls collection each one joins.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem ashkhas;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        /// <summary>
        /// radioButton19, radioButton17 and radioButton18 are declared out of numeric order. The
        /// digits in these names mean nothing to the compiler, so code must refer to each button by
        /// its exact field and never by an assumed sequence.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton18;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem2;
        /// <summary>
        /// checkBox2, like every CheckBox field here, exposes Checked as a bool, and its CheckState
        /// has a third Indeterminate value. Checked reports true for both Checked and
        /// Indeterminate, so code that reads these boxes only through Checked cannot tell those two
        /// states apart.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem kfPrint;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel13;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        /// <summary>
        /// integerInput13 is a DevComponents IntegerInput, which edits a typed int through its
        /// Value property instead of text, so reading it needs no parsing. The values it accepts
        /// are bounded by whatever limits the control is given.
        /// </summary>
        private DevComponents.Editors.IntegerInput integerInput13;
        private System.Windows.Forms.Label label19;
        private DevComponents.Editors.IntegerInput integerInput14;
        private System.Windows.Forms.Label label20;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private DevComponents.DotNetBar.TabItem hesabdari;
        private DevComponents.DotNetBar.TabControl tabControl4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel14;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.Editors.IntegerInput integerInput8;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel16;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.RadioButton radioButton27;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel15;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton25;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel17;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox4;
        private DevComponents.Editors.IntegerInput integerInput9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private DevComponents.Editors.IntegerInput integerInput10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel18;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private DevComponents.DotNetBar.TabControl tabControl5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel13;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel15;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel19;
        private System.Windows.Forms.Label label30;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// openFileDialog1 is a component, not a control, so it is never placed on a panel. Its
        /// FileName is meaningful only after ShowDialog returns DialogResult.OK; on Cancel it can
        /// still hold an earlier or default value.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel14;
        private DevComponents.DotNetBar.TabItem CyleNia;
        private DevComponents.DotNetBar.TabControl tabControl6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel16;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel22;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel17;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel21;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.Editors.IntegerInput integerInput17;
        private System.Windows.Forms.Label label39;
        private DevComponents.Editors.IntegerInput integerInput20;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel23;
        private System.Windows.Forms.RadioButton radioButton28;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel18;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        /// <summary>
        /// grid1 is a DataGridViewX, DotNetBar's subclass of DataGridView. The column fields
        /// declared after it, SMTP and pk, are separate objects that become part of a grid only
        /// once added to its Columns collection. After that, cells can be reached by the column's
        /// Name or by its index.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMTP;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel20;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        /// <summary>
        /// The digit suffixes on column fields, such as email2, smtp2 and pk2 here and the 3 to 13
        /// sets further down, keep each name unique within the class. Two fields in one class
        /// cannot share a name, even when they head columns in different grids.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn email2;
        private System.Windows.Forms.DataGridViewTextBoxColumn smtp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel19;
        private DevComponents.DotNetBar.TabItem maleEvbera;
        private DevComponents.DotNetBar.TabControl tabControl7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel20;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel24;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel21;
        private DevComponents.DotNetBar.TabItem tabItem13;
        /// <summary>
        /// grid3 is a plain System.Windows.Forms.DataGridView rather than the DataGridViewX used by
        /// grid1 and grid2, so only the standard WinForms grid members are available on it.
        /// </summary>
        private System.Windows.Forms.DataGridView grid3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel22;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel25;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton21;
        private DevComponents.DotNetBar.TabItem tabItem14;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel26;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.CheckBox checkBox20;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel23;
        private DevComponents.DotNetBar.TabItem tabItem15;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// colorDialog1 returns the chosen color in its Color property once ShowDialog reports
        /// DialogResult.OK. A Color splits into A, R, G and B byte properties, each from 0 to 255.
        /// Color.FromArgb rebuilds a color from four ints and throws ArgumentException if any of
        /// them is outside that range. For example, FromArgb(255, 0, 128, 255) gives an opaque
        /// color, while FromArgb(256, 0, 0, 0) throws.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DevComponents.DotNetBar.ButtonX buttonX29;
        private System.Windows.Forms.Label label45;
        private DevComponents.DotNetBar.ButtonX buttonX30;
        private System.Windows.Forms.Label label46;
        private DevComponents.DotNetBar.ButtonX buttonX27;
        private System.Windows.Forms.Label label43;
        private DevComponents.DotNetBar.ButtonX buttonX28;
        private System.Windows.Forms.Label label44;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private System.Windows.Forms.Label label40;
        private DevComponents.DotNetBar.ButtonX buttonX26;
        private System.Windows.Forms.Label label41;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private System.Windows.Forms.Label label36;
        private DevComponents.DotNetBar.ButtonX buttonX24;
        private System.Windows.Forms.Label label38;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private System.Windows.Forms.Label label32;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private System.Windows.Forms.Label label34;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private System.Windows.Forms.Label label28;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label47;
        private DevComponents.DotNetBar.ButtonX buttonX31;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox25;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel24;
        private DevComponents.DotNetBar.TabItem tabItem16;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel27;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton34;
        /// <summary>
        /// superTooltip1 is a DotNetBar component rather than a visible control. It holds tooltip
        /// content for other controls instead of being placed on a panel itself.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.CheckBox checkBox26;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel25;
        private DevComponents.DotNetBar.TabItem tabItem17;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// ipAddressInput1 is a DevComponents IpAddressInput, an editor built for IP addresses. In
        /// contrast, txtIP further down is a plain TextBox.
        /// </summary>
        private DevComponents.Editors.IpAddressInput ipAddressInput1;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// comboBox1's SelectedIndex is -1 while nothing is chosen. When its DropDownStyle allows
        /// typing, Text can hold a value that is not in Items, so SelectedItem and Text can
        /// disagree.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox checkBox27;
        private DevComponents.DotNetBar.ButtonX buttonX32;
        private DevComponents.DotNetBar.ButtonX buttonX33;
        private System.Windows.Forms.CheckBox checkBox28;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckBox checkBox31;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.CheckBox checkBox33;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        private DevComponents.DotNetBar.ButtonX buttonX34;
        private DevComponents.DotNetBar.ButtonX buttonX35;
        private System.Windows.Forms.DataGridViewTextBoxColumn path;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk4;
        private System.Windows.Forms.CheckBox checkBox34;
        /// <summary>
        /// Despite its name, textBox5 is declared as a RichTextBox. Its content can be read as
        /// plain Text or as Rtf, and the two strings differ whenever formatting is present.
        /// </summary>
        private System.Windows.Forms.RichTextBox textBox5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel28;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DevComponents.DotNetBar.ButtonX buttonX36;
        private System.Windows.Forms.Label label31;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel26;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton22;
        private DevComponents.DotNetBar.TabItem tabItem18;
        private System.Windows.Forms.ComboBox comboBox2;
        private DevComponents.DotNetBar.ButtonX buttonX37;
        private System.Windows.Forms.RadioButton radioButton35;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel27;
        private System.Windows.Forms.Label label55;
        private DevComponents.Editors.IntegerInput integerInput12;
        private System.Windows.Forms.Label label54;
        private DevComponents.DotNetBar.TabItem tabItem19;
        private System.Windows.Forms.Label label58;
        private DevComponents.Editors.IntegerInput integerInput16;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label56;
        private DevComponents.Editors.IntegerInput integerInput15;
        private System.Windows.Forms.Label label57;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel28;
        private DevComponents.DotNetBar.TabItem tabItem20;
        private DevComponents.DotNetBar.TabControl tabControl8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel29;
        private DevComponents.DotNetBar.TabControl tabControl9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel30;
        private DevComponents.DotNetBar.ButtonX buttonX39;
        private DevComponents.DotNetBar.ButtonX buttonX38;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid5;
        private DevComponents.DotNetBar.TabItem tabItem23;
        private DevComponents.DotNetBar.TabItem tabItem21;
        private DevComponents.DotNetBar.TabItem tabItem22;
        private DevComponents.DotNetBar.TabItem tabItem24;
        private System.Windows.Forms.DataGridViewTextBoxColumn name5;
        private System.Windows.Forms.DataGridViewTextBoxColumn company5;
        private System.Windows.Forms.DataGridViewTextBoxColumn port5;
        private System.Windows.Forms.DataGridViewTextBoxColumn speed5;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank5;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel29;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.RadioButton radioButton37;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel30;
        private System.Windows.Forms.RadioButton radioButton38;
        private System.Windows.Forms.RadioButton radioButton40;
        private System.Windows.Forms.RadioButton radioButton41;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox comboBox3;
        private DevComponents.DotNetBar.ButtonX buttonX40;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel31;
        private System.Windows.Forms.RadioButton radioButton42;
        private System.Windows.Forms.RadioButton radioButton39;
        private System.Windows.Forms.CheckBox checkBox35;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel31;
        private DevComponents.DotNetBar.TabControl tabControl10;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel33;
        private DevComponents.DotNetBar.TabItem tabItem27;
        private DevComponents.DotNetBar.TabItem tabItem25;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn description6;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbol6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private DevComponents.DotNetBar.ButtonX buttonX41;
        /// <summary>
        /// radDropDownList1 is a Telerik RadDropDownList. While nothing is selected, SelectedIndex
        /// is -1 and SelectedItem is null, so code reading the selection has to handle that case
        /// before using the item.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private System.Windows.Forms.CheckBox checkBox36;
        private DevComponents.DotNetBar.ButtonX buttonX42;
        private System.Windows.Forms.CheckBox checkBox37;
        private System.Windows.Forms.CheckBox checkBox41;
        private System.Windows.Forms.CheckBox checkBox40;
        private System.Windows.Forms.CheckBox checkBox39;
        private System.Windows.Forms.CheckBox checkBox38;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel35;
        private DevComponents.DotNetBar.TabItem tabItem29;
        private DevComponents.DotNetBar.TabControl tabControl11;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel37;
        private DevComponents.DotNetBar.TabItem tabItem31;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel36;
        private DevComponents.DotNetBar.TabItem tabItem30;
        private DevComponents.DotNetBar.TabItem tabItem33;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        /// <summary>
        /// MasterTemplate here is a field of type RadGridView, a whole grid control, not a grid's
        /// template property. radGridView1 and radGridView2 each still have their own
        /// MasterTemplate property, which this field does not affect.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private System.Windows.Forms.Label label63;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Despite the name, toolStripButton2 is a ToolStripSeparator, as are toolStripButton4 and
        /// toolStripButton16. It only draws a divider between items and does not behave as a
        /// button.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// contextMenuStrip1 opens for a control only when it is assigned to that control's
        /// ContextMenuStrip property. The item on the next line has a name in non-Latin letters,
        /// which C# accepts in identifiers, so every reference to it must spell it exactly.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفازبافرToolStripMenuItem;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel33;
        private System.Windows.Forms.CheckBox checkBox42;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel34;
        private System.Windows.Forms.CheckBox checkBox43;
        private DevComponents.DotNetBar.ButtonX buttonX44;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel38;
        private DevComponents.DotNetBar.TabItem tabItem32;
        private DevComponents.DotNetBar.TabControl tabControl12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel40;
        private DevComponents.DotNetBar.TabItem tabItem35;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel39;
        private DevComponents.DotNetBar.TabItem tabItem34;
        private System.Windows.Forms.CheckBox checkBox44;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Telerik.WinControls.UI.RadGridView radGridView3;
        private System.Windows.Forms.CheckBox checkBox45;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid7;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label70;
        private DevComponents.DotNetBar.ButtonX buttonX45;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.DataGridViewTextBoxColumn phrase;
        private System.Windows.Forms.DataGridViewTextBoxColumn smstext;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk7;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private DevComponents.DotNetBar.ButtonX buttonX46;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ToolStripSeparator toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.CheckBox checkBox46;
        private System.Windows.Forms.CheckBox checkBox47;
        private System.Windows.Forms.CheckBox checkBox48;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel41;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel35;
        private DevComponents.DotNetBar.TabItem tabItem36;
        private DevComponents.DotNetBar.ButtonX buttonX43;
        private System.Windows.Forms.Label label83;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.CheckBox checkBox49;
        private System.Windows.Forms.CheckBox checkBox50;
        private System.Windows.Forms.CheckBox checkBox51;
        private System.Windows.Forms.CheckBox checkBox52;
        private System.Windows.Forms.CheckBox checkBox53;
        private System.Windows.Forms.CheckBox checkBox56;
        private System.Windows.Forms.CheckBox checkBox55;
        private System.Windows.Forms.CheckBox checkBox54;
        private System.Windows.Forms.CheckBox checkBox57;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel42;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel36;
        private System.Windows.Forms.RadioButton radioButton45;
        private System.Windows.Forms.RadioButton radioButton46;
        private DevComponents.DotNetBar.TabItem tabItem37;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel43;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel37;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private System.Windows.Forms.Label label84;
        private DevComponents.DotNetBar.TabItem tabItem38;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private WindowsFormsControlLibrary1.Time time2;
        private WindowsFormsControlLibrary1.Time time1;
        private System.Windows.Forms.Label label87;
        private DevComponents.Editors.IntegerInput integerInput19;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private DevComponents.Editors.IntegerInput integerInput18;
        private DevComponents.DotNetBar.ButtonX buttonX47;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel38;
        private System.Windows.Forms.RadioButton radioButton47;
        private System.Windows.Forms.RadioButton radioButton48;
        private System.Windows.Forms.CheckBox checkBox58;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel44;
        /// <summary>
        /// Despite the cb prefix, cbSpeed, cbPort, cbTextType and cbModemCompany are Telerik
        /// RadDropDownLists, not WinForms ComboBoxes. They use Telerik's selection members, where
        /// an empty selection gives SelectedIndex -1.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cbSpeed;
        private System.Windows.Forms.Label label90;
        private DevComponents.DotNetBar.TabItem tabItem39;
        private System.Windows.Forms.Label label93;
        private Telerik.WinControls.UI.RadDropDownList cbPort;
        private System.Windows.Forms.Label label92;
        private Telerik.WinControls.UI.RadDropDownList cbTextType;
        private System.Windows.Forms.Label label91;
        /// <summary>
        /// txtIP, txtPortNo and txtPinCode are plain TextBoxes, so whatever is typed reaches code
        /// as a string, with no format or range check from the control. A port number, for example,
        /// must be parsed: int.Parse throws FormatException on "80a", while int.TryParse returns
        /// false.
        /// </summary>
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.TextBox txtPortNo;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox txtPinCode;
        private System.Windows.Forms.Label label95;
        private DevComponents.DotNetBar.ButtonX buttonX48;
        private Telerik.WinControls.UI.RadDropDownList cbModemCompany;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox textBox7;
        private DevComponents.DotNetBar.ButtonX buttonX49;
        /// <summary>
        /// folderBrowserDialog1's SelectedPath is meaningful only after ShowDialog returns
        /// DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevComponents.DotNetBar.ButtonX buttonX50;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel39;
        private System.Windows.Forms.RadioButton radioButton49;
        private System.Windows.Forms.RadioButton radioButton50;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel45;
        private DevComponents.DotNetBar.TabItem tabItem40;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid8;
        private DevComponents.DotNetBar.ButtonX buttonX51;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk8;
        /// <summary>
        /// image is a DataGridViewImageColumn, whose cells display Image objects rather than text.
        /// Every other column field declared here is a DataGridViewTextBoxColumn.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn image;
        private System.Windows.Forms.DataGridViewTextBoxColumn priority;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel40;
        private DevComponents.DotNetBar.ButtonX buttonX52;
        private DevComponents.DotNetBar.ButtonX buttonX53;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid9;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn date9;
        private System.Windows.Forms.CheckBox checkBox59;
        private System.Windows.Forms.CheckBox checkBox61;
        private System.Windows.Forms.CheckBox checkBox60;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel46;
        private DevComponents.DotNetBar.TabControl tabControl13;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel47;
        private DevComponents.DotNetBar.ButtonX buttonX54;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList4;
        private System.Windows.Forms.Label label97;
        private DevComponents.DotNetBar.TabItem tabItem42;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel48;
        private DevComponents.DotNetBar.TabItem tabItem43;
        private DevComponents.DotNetBar.TabItem tabItem41;
        private WindowsFormsControlLibrary1.PublicServerSetting publicServerSetting1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList5;
        private System.Windows.Forms.Label label98;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList6;
        private System.Windows.Forms.Label label99;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel41;
        private System.Windows.Forms.RadioButton radioButton51;
        private System.Windows.Forms.RadioButton radioButton52;
        private System.Windows.Forms.CheckBox checkBox62;
        private DevComponents.DotNetBar.ButtonX buttonX55;
        private DevComponents.DotNetBar.ButtonX buttonX57;
        private DevComponents.DotNetBar.ButtonX buttonX56;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel42;
        private System.Windows.Forms.RadioButton radioButton53;
        private System.Windows.Forms.RadioButton radioButton54;
        private System.Windows.Forms.RadioButton radioButton56;
        private System.Windows.Forms.RadioButton radioButton55;
        private DevComponents.DotNetBar.TabControl tabControl14;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel50;
        private System.Windows.Forms.TextBox secretKeySMSIRTextBox;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox apiKeySMSIRTextBox;
        private System.Windows.Forms.Label label100;
        private DevComponents.DotNetBar.TabItem tabItem45;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel49;
        private DevComponents.DotNetBar.TabItem tabItem44;
        private System.Windows.Forms.TextBox lineNoSMSIRTextBox;
        private System.Windows.Forms.Label label102;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel51;
        private DevComponents.DotNetBar.TabItem tabItem46;
        private System.Windows.Forms.TextBox farazLineNoTextBox;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox farazPasswordTextBox;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox farazUserNameTextBox;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label110;
        private DevComponents.Editors.IntegerInput integerInput22;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.CheckBox checkBox64;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private DevComponents.Editors.IntegerInput integerInput21;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.CheckBox checkBox63;
        private DevComponents.DotNetBar.ButtonX buttonX58;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel44;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ToolStrip toolStrip6;
        /// <summary>
        /// Despite its name, toolStripButton18 is a ToolStripDropDownButton, and clicking it opens
        /// its DropDownItems. A ToolStripMenuItem appears under it only after being added to that
        /// collection.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton18;
        private System.Windows.Forms.ToolStripMenuItem حداقلقیمتفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نرخارزToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فیقبلبههمینشخصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرینفروشدربازارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid10;
        private System.Windows.Forms.DataGridViewTextBoxColumn type10;
        private System.Windows.Forms.DataGridViewTextBoxColumn priority10;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk10;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel52;
        private DevComponents.DotNetBar.TabControl tabControl15;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel53;
        private DevComponents.DotNetBar.TabItem tabItem48;
        private DevComponents.DotNetBar.TabItem crm;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel54;
        private DevComponents.DotNetBar.TabItem tabItem49;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.DataGridView grid11;
        private System.Windows.Forms.DataGridViewTextBoxColumn name11;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk11;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label116;
        private DevComponents.Editors.IntegerInput integerInput23;
        private WindowsFormsControlLibrary1.Time2 time22;
        private WindowsFormsControlLibrary1.Time2 time21;
        private DevComponents.DotNetBar.ButtonX buttonX59;
        private System.Windows.Forms.RadioButton radioButton57;
        private System.Windows.Forms.RadioButton radioButton58;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel43;
        /// <summary>
        /// The column fields type12, priority12 and pk12 mirror type10, priority10 and pk10 in name
        /// but are distinct objects. Changing one grid's columns has no effect on the other grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid12;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.DataGridViewTextBoxColumn type12;
        private System.Windows.Forms.DataGridViewTextBoxColumn priority12;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk12;
        private System.Windows.Forms.Label label117;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList7;
        private DevComponents.Editors.IntegerInput integerInput24;
        private System.Windows.Forms.Label label118;
        private DevComponents.DotNetBar.ButtonX buttonX60;
        private WindowsFormsControlLibrary1.KF.FactorPrintSetting factorPrintSetting1;
        /// <summary>
        /// radCheckedDropDownList1 is a Telerik RadCheckedDropDownList, which lets several items be
        /// checked at once. Code reading it works through its CheckedItems collection, which is
        /// empty when nothing is checked.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel55;
        private DevComponents.DotNetBar.TabControl tabControl16;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel56;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX61;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid13;
        private DevComponents.DotNetBar.TabItem tabItem50;
        private DevComponents.DotNetBar.TabItem tabItem47;
        private DevComponents.DotNetBar.ButtonX buttonX62;
        private System.Windows.Forms.DataGridViewTextBoxColumn evbera13;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank13;
        private System.Windows.Forms.DataGridViewTextBoxColumn connectionType13;
        private System.Windows.Forms.DataGridViewTextBoxColumn ip13;
        private System.Windows.Forms.DataGridViewTextBoxColumn portType13;
        private System.Windows.Forms.DataGridViewTextBoxColumn portNo13;
        private System.Windows.Forms.DataGridViewTextBoxColumn baudRate13;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk13;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel57;
        private DevComponents.DotNetBar.TabItem tabItem51;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList8;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX buttonX63;
        private DevComponents.DotNetBar.TabControl tabControl17;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel60;
        private DevComponents.DotNetBar.TabItem tabItem54;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel59;
        private DevComponents.DotNetBar.TabItem tabItem53;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel58;
        private DevComponents.DotNetBar.TabItem tabItem52;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX buttonX64;
        private NumericTextBox.NTextBox nTextBox1;
        /// <summary>
        /// This menu item is declared far from the other ToolStripMenuItem fields with non-Latin
        /// names. Where it appears in a menu depends only on the collection it is added to and its
        /// position there, not on where it is declared.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem قیمتگذاریپویاToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton43;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel61;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX65;
        private DevComponents.DotNetBar.TabItem tabItem55;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox65;
        private System.Windows.Forms.CheckBox checkBox66;
        private System.Windows.Forms.CheckBox checkBox67;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel11;
        private System.Windows.Forms.RadioButton radioButton44;
        private System.Windows.Forms.RadioButton radioButton59;
        private System.Windows.Forms.CheckBox checkBox68;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel62;
        private DevComponents.DotNetBar.TabItem tabItem56;
        private System.Windows.Forms.CheckBox checkBox69;
        private System.Windows.Forms.CheckBox checkBox70;
        private System.Windows.Forms.CheckBox checkBox71;
        private DevComponents.DotNetBar.TabControl tabControl18;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel63;
        private DevComponents.DotNetBar.TabItem tabItem57;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel66;
        private DevComponents.DotNetBar.TabItem tabItem60;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel65;
        private DevComponents.DotNetBar.TabItem tabItem59;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel64;
        private DevComponents.DotNetBar.TabItem tabItem58;
        private System.Windows.Forms.TextBox telegramTokenTxt;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX buttonX66;
        /// <summary>
        /// radCheckedDropDownList2 to radCheckedDropDownList14 are thirteen more checked drop-down
        /// lists, declared in mixed order. As with the other numbered controls, the digits carry no
        /// ordering that code can rely on.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList6;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList5;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList4;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList3;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList2;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList13;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList12;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList11;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList10;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList9;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList8;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList7;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList14;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox72;
        private DevComponents.DotNetBar.TabControl tabControl19;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel67;
        private DevComponents.DotNetBar.TabItem tabItem61;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel32;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.Label label26;
        private Telerik.WinControls.UI.RadGridView radGridView4;
        private DevComponents.DotNetBar.TabItem tabItem26;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel32;
        private DevComponents.DotNetBar.ButtonX buttonX67;
        private DevComponents.DotNetBar.ButtonX buttonX68;
        private System.Windows.Forms.TextBox textBox2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel34;
        private System.Windows.Forms.CheckBox checkBox73;
        private DevComponents.DotNetBar.TabItem tabItem28;
        private System.Windows.Forms.TextBox farazApiKeyTxt;
        private System.Windows.Forms.Label label52;
        private WindowsFormsControlLibrary1.Public1.ApiSetting apiSetting1;
        /// <summary>
        /// button1, button2 and button3 are standard WinForms Buttons, unlike the DotNetBar ButtonX
        /// fields used elsewhere. They have only the standard Button members, so a ButtonX-specific
        /// setting applied to the others does not carry over to these three.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private DevComponents.DotNetBar.TabControl tabControl20;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel68;
        private DevComponents.DotNetBar.TabItem tabItem62;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel69;
        private DevComponents.DotNetBar.TabItem tabItem63;
        private System.Windows.Forms.CheckBox checkBox74;
        private System.Windows.Forms.CheckBox checkBox76;
        private System.Windows.Forms.CheckBox checkBox75;
        private System.Windows.Forms.Label label53;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList10;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;

        /// <summary>
        /// This is the parameterless constructor that creates the window. It only runs
        /// InitializeComponent, so the seven int-and-string groups leave construction still holding
        /// 0 and null unless that call sets them.
        /// </summary>
        public Setting()
        {
            // This call must stay the first statement. Before it runs, the control fields are
            // still null, so any line added above it that touches a control throws
            // NullReferenceException. Setup that reads or changes controls belongs after this
            // call.
            InitializeComponent();
        }
    }
}
