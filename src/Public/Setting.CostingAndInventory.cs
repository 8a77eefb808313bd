namespace Public
{
    public partial class Setting
    {
        /// <summary>
        /// Lays out the general accounting settings tab (tabItem7): the costing method, the inventory
        /// method and the default date of the opening voucher.
        /// </summary>
        void InitializeComponentPart6()
        {
            // 
            // tabControlPanel13
            // 
            this.tabControlPanel13.Controls.Add(this.groupPanel8);
            this.tabControlPanel13.Controls.Add(this.groupPanel16);
            this.tabControlPanel13.Controls.Add(this.groupPanel17);
            this.tabControlPanel13.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel13.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel13.Name = "tabControlPanel13";
            this.tabControlPanel13.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel13.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel13.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel13.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel13.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel13.Style.GradientAngle = 90;
            this.tabControlPanel13.TabIndex = 4;
            this.tabControlPanel13.TabItem = this.tabItem7;
            // 
            // groupPanel8
            // 
            this.groupPanel8.Controls.Add(this.radioButton18);
            this.groupPanel8.Controls.Add(this.radioButton17);
            this.groupPanel8.Controls.Add(this.radioButton19);
            this.groupPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel8.Location = new System.Drawing.Point(634, 0);
            this.groupPanel8.Name = "groupPanel8";
            this.groupPanel8.Size = new System.Drawing.Size(192, 132);
            this.groupPanel8.TabIndex = 0;
        }
    }
}
