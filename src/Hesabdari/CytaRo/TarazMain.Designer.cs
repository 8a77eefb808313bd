namespace Hesabdari.CytaRo
{
    partial class TarazMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList4;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.Label label3;
        private NumericTextBox.NTextBox nTextBox1;
        private NumericTextBox.NTextBox nTextBox2;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox searchBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch1;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch5;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch4;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch3;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Label label7;
        private Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewButtonXColumn button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol;
        private System.Windows.Forms.DataGridViewTextBoxColumn moeen;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili4;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripButton7;
        private System.Windows.Forms.ToolStripTextBox searchBox3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewButtonXColumn button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn level3;
        private System.Windows.Forms.DataGridViewTextBoxColumn levelEn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
    }
}
