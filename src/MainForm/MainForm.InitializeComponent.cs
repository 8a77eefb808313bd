/*
 * Builds the main form's ribbon, menus, timers and panels, then continues setup through six
 * further part methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

namespace MainForm
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every component is created before any property is set, so containers can add children
        /// declared later.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::MainForm.MainForm));
            this.styleManager1 = new global::DevComponents.DotNetBar.StyleManager(this.components);
            this.buttonX1 = new global::DevComponents.DotNetBar.ButtonX();
            this.buttonItem2 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonControl1 = new global::DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel5 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar19 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer45 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem115 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem160 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar12 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer24 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem88 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem135 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem183 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem89 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem90 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem91 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem92 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem93 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem94 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem97 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem60 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem100 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem129 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem98 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem123 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem121 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem132 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem151 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem187 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem109 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem95 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem110 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem180 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem112 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem113 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem114 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem71 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem82 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem116 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem124 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem130 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem133 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem147 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem171 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem172 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar11 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer23 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem52 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem53 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem74 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar10 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer20 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem38 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem40 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem45 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem46 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem47 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem107 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer21 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem77 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem108 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem48 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem49 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem50 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem51 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer22 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem86 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem87 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar9 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer32 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem64 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar8 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer28 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem36 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem76 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem85 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem70 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar25 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer54 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem101 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem102 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar23 = new global::DevComponents.DotNetBar.RibbonBar();
            this.buttonItem78 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar22 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer48 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem69 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem127 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar21 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer33 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem67 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem179 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem181 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar5 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer51 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem25 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer50 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem27 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer49 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem28 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer55 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem81 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem167 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem79 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem170 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer53 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem30 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem72 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer11 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem105 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem111 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem134 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem169 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar24 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer56 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem22 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem144 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem145 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem136 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem138 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem165 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem139 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem140 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem182 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem141 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem146 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem148 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem149 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem150 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem186 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem185 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar4 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer13 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem20 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem96 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem142 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem143 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem188 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem189 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem126 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem131 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel1 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar16 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer37 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem84 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar3 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer9 = new global::DevComponents.DotNetBar.ItemContainer();
            this.itemContainer4 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem17 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer34 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem18 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer35 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem19 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar2 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer41 = new global::DevComponents.DotNetBar.ItemContainer();
            this.itemContainer52 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem11 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer61 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem122 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer64 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem14 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer44 = new global::DevComponents.DotNetBar.ItemContainer();
            this.itemContainer60 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem10 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem66 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem68 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer59 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem13 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer65 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem15 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer66 = new global::DevComponents.DotNetBar.ItemContainer();
            this.itemContainer67 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem117 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer68 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem118 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer69 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem119 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer2 = new global::DevComponents.DotNetBar.ItemContainer();
            this.itemContainer6 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem16 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer7 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem83 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer70 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem152 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar1 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer1 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem4 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer63 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem6 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem120 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer62 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem7 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem178 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar26 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer5 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem128 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem184 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar7 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer16 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem39 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer17 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem41 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem42 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer18 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem43 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem44 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer19 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem34 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar6 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer14 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem31 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem103 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem104 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer15 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem33 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem73 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer47 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem56 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem65 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel6 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar18 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer30 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem63 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem137 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar17 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer29 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem61 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem62 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar15 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer27 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem57 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem58 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar14 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer26 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem80 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar13 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer25 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem54 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem55 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer39 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem106 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem99 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel7 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar29 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer38 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem161 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem162 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar28 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer58 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem125 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem173 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer46 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem158 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem159 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar20 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer3 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem155 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem174 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem175 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem156 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem176 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem177 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem154 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem168 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem157 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer10 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem153 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer12 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem166 = new global::DevComponents.DotNetBar.ButtonItem();
            this.itemContainer57 = new global::DevComponents.DotNetBar.ItemContainer();
            this.ribbonPanel8 = new global::DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar30 = new global::DevComponents.DotNetBar.RibbonBar();
            this.itemContainer36 = new global::DevComponents.DotNetBar.ItemContainer();
            this.buttonItem163 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem164 = new global::DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem1 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem2 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem3 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem4 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem5 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem6 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem7 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem8 = new global::DevComponents.DotNetBar.RibbonTabItem();
            this.buttonItem1 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem59 = new global::DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new global::DevComponents.DotNetBar.QatCustomizeItem();
            this.buttonItem12 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonX2 = new global::DevComponents.DotNetBar.ButtonX();
            this.bubbleBar1 = new global::DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new global::DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.bubbleButton1 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton4 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton6 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton7 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton8 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton9 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton10 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton11 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton12 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton13 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton15 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton16 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton17 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton2 = new global::DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton3 = new global::DevComponents.DotNetBar.BubbleButton();
            this.itemContainer31 = new global::DevComponents.DotNetBar.ItemContainer();
            this.bubbleButton5 = new global::DevComponents.DotNetBar.BubbleButton();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.colorCombControl1 = new global::DevComponents.DotNetBar.ColorPickers.ColorCombControl();
            this.groupPanel1 = new global::DevComponents.DotNetBar.Controls.GroupPanel();
            this.label13 = new global::System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.تغییرسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label12 = new global::System.Windows.Forms.Label();
            this.line4 = new global::DevComponents.DotNetBar.Controls.Line();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.line3 = new global::DevComponents.DotNetBar.Controls.Line();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.line2 = new global::DevComponents.DotNetBar.Controls.Line();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.line1 = new global::DevComponents.DotNetBar.Controls.Line();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            this.timer2 = new global::System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
            this.rl1 = new global::DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.timer3 = new global::System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.cyleniaDossiers = new System.Windows.Forms.ToolStripMenuItem();
            this.defineVaziatBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineAyenehBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineBadanehBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCheraghBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineLastikBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineRoomBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineMotoriBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.defineCarTypeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarBrandBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarModelBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarClassBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarTipBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarColorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.رنگخودروهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.رنگهرمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineTMBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.defineCarGuaranteeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarBimehBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.تعییمدرصدتکنسینهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarUnitsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.cyleNiaVahedSectionBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarKarshenasBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.defineCarToolsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarKhadamatBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarSdBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.takhfifatBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleNiaHistoryBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomersLavazemBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.UsersReportBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CarOutBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدوفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forooshKPChartBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ForooshReport1Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomersList1Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستمراجعینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستپذیرشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomersList2Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SDRpt1Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.UsersCarTableBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CarTable1Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشنموداریکارکردیکواحدهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.carStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.TMReport1Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleniaUsersCarTable = new System.Windows.Forms.ToolStripMenuItem();
            this.SectionStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.سایرعملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتخدماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.قولنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cyleniaReceptionBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleNiaDepoBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleNiaHavalehBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.WaitingForPartsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleniaQCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.cyleniaFactorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.معرفیگروههاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صندوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.فاکتورخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.شToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.دریافتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پرداختToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.معرفیکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سسToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.معرفیاشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتحساباشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسیککالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.للToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.موجودیبانکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موجودیصندوقهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ییToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.موجودیکالادرانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سسToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.محلقرارگیریساعتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرسریعسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتنرمافزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ابعاداستانداردصفحهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogClockControl1 = new global::DevComponents.DotNetBar.Controls.AnalogClockControl();
            this.buttonItem37 = new global::DevComponents.DotNetBar.ButtonItem();
            this.buttonItem75 = new global::DevComponents.DotNetBar.ButtonItem();
            this.timer5 = new global::System.Windows.Forms.Timer(this.components);
            this.timer6 = new global::System.Windows.Forms.Timer(this.components);
            this.timer7 = new global::System.Windows.Forms.Timer(this.components);
            this.bubbleButton14 = new global::DevComponents.DotNetBar.BubbleButton();
            this.timer8 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDManshooreSiminTimer9 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDManshooreSiminTimer10 = new global::System.Windows.Forms.Timer(this.components);
            this.smsRcv = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line0 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line1 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line2 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line3 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line4 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line5 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line6 = new global::System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line7 = new global::System.Windows.Forms.Timer(this.components);
            this.UnReadMessagesTimer = new global::System.Windows.Forms.Timer(this.components);
            this.panelEx1 = new global::DevComponents.DotNetBar.PanelEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelEx9 = new global::DevComponents.DotNetBar.PanelEx();
            this.label11 = new global::System.Windows.Forms.Label();
            this.label9 = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.panelEx8 = new global::DevComponents.DotNetBar.PanelEx();
            this.dbSelect1 = new global::WindowsFormsControlLibrary1.DBSelect();
            this.panelEx6 = new global::DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new global::DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new global::DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new global::DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new global::DevComponents.DotNetBar.PanelEx();
            this.timer9 = new global::System.Windows.Forms.Timer(this.components);
            this.TelegramTimer = new global::System.Windows.Forms.Timer(this.components);
            this.buttonItem190 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.ribbonPanel6.SuspendLayout();
            this.ribbonPanel7.SuspendLayout();
            this.ribbonPanel8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Navy;
            this.styleManager1.ManagerStyle = global::DevComponents.DotNetBar.eStyle.Office2007Blue;
            this.styleManager1.MetroColorParameters = new global::DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(global::System.Drawing.Color.White, global::System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new global::System.Drawing.Point(4, 29);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new global::System.Drawing.Size(75, 23);
            this.buttonX1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.buttonX1.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "buttonX1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.GlobalItem = false;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "buttonItem2";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl1.CaptionFont = new global::System.Drawing.Font("B Traffic", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.ribbonPanel5);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Controls.Add(this.ribbonPanel6);
            this.ribbonControl1.Controls.Add(this.ribbonPanel7);
            this.ribbonControl1.Controls.Add(this.ribbonPanel8);
            this.ribbonControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ribbonControl1.Font = new global::System.Drawing.Font("B Homa", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonControl1.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItem1,
            this.ribbonTabItem2,
            this.ribbonTabItem3,
            this.ribbonTabItem4,
            this.ribbonTabItem5,
            this.ribbonTabItem6,
            this.ribbonTabItem7,
            this.ribbonTabItem8});
            this.ribbonControl1.KeyTipsFont = new global::System.Drawing.Font("B Traffic", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonControl1.Location = new global::System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ribbonControl1.QuickToolbarItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.qatCustomizeItem1});
            this.ribbonControl1.Size = new global::System.Drawing.Size(1024, 316);
            this.ribbonControl1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 2;
            this.ribbonControl1.Text = "ribbonControl1";
            this.ribbonControl1.TitleText = "سیستم های خبره نمونه";
            this.ribbonControl1.Click += new global::System.EventHandler(this.ribbonControl1_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.ribbonPanel5.Controls.Add(this.ribbonBar19);
            this.ribbonPanel5.Controls.Add(this.ribbonBar12);
            this.ribbonPanel5.Controls.Add(this.ribbonBar11);
            this.ribbonPanel5.Controls.Add(this.ribbonBar10);
            this.ribbonPanel5.Controls.Add(this.ribbonBar9);
            this.ribbonPanel5.Controls.Add(this.ribbonBar8);
            this.ribbonPanel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new global::System.Drawing.Point(0, 72);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new global::System.Drawing.Size(1024, 241);
            this.ribbonPanel5.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 5;
            // 
            // ribbonBar19
            // 
            this.ribbonBar19.AutoOverflowEnabled = true;
            this.ribbonBar19.BackgroundMouseOverStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar19.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar19.ContainerControlProcessDialogKey = true;
            this.ribbonBar19.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.ribbonBar19.DragDropSupport = true;
            this.ribbonBar19.Font = new global::System.Drawing.Font("B Traffic", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar19.HorizontalItemAlignment = global::DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar19.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer45});
            this.ribbonBar19.Location = new global::System.Drawing.Point(862, 0);
            this.ribbonBar19.Name = "ribbonBar19";
            this.ribbonBar19.Size = new global::System.Drawing.Size(120, 238);
            this.ribbonBar19.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.ribbonBar19.TabIndex = 9;
            this.ribbonBar19.Text = "سود و زیان";
            this.ribbonBar19.TitleStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar19.TitleStyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer45.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer45.HorizontalItemAlignment = global::DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer45.LayoutOrientation = global::DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer45.Name = "itemContainer45";
            this.itemContainer45.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem115,
            this.buttonItem160});
            this.itemContainer45.TitleMouseOverStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer45.TitleStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer45.VerticalItemAlignment = global::DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem115
            // 
            this.buttonItem115.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem115.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonItem115.Image")));
            this.buttonItem115.ImageFixedSize = new global::System.Drawing.Size(25, 25);
            this.buttonItem115.Name = "buttonItem115";
            this.buttonItem115.Text = "پنل مدیریتی";
            this.buttonItem115.Click += new global::System.EventHandler(this.buttonItem115_Click_1);
            // 
            // buttonItem160
            // 
            this.buttonItem160.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem160.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonItem160.Image")));
            this.buttonItem160.ImageFixedSize = new global::System.Drawing.Size(25, 25);
            this.buttonItem160.Name = "buttonItem160";
            this.buttonItem160.Text = "سود و زیان";
            this.buttonItem160.Click += new global::System.EventHandler(this.buttonItem160_Click_2);
            // 
            // ribbonBar12
            // 
            this.ribbonBar12.AutoOverflowEnabled = true;
            this.ribbonBar12.BackgroundMouseOverStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.ContainerControlProcessDialogKey = true;
            this.ribbonBar12.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.ribbonBar12.DragDropSupport = true;
            this.ribbonBar12.Font = new global::System.Drawing.Font("B Traffic", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar12.HorizontalItemAlignment = global::DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar12.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer24});
            this.ribbonBar12.Location = new global::System.Drawing.Point(729, 0);
            this.ribbonBar12.Name = "ribbonBar12";
            this.ribbonBar12.Size = new global::System.Drawing.Size(133, 238);
            this.ribbonBar12.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.ribbonBar12.TabIndex = 8;
            this.ribbonBar12.Text = "کالا";
            this.ribbonBar12.TitleStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.TitleStyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.HorizontalItemAlignment = global::DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer24.LayoutOrientation = global::DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer24.Name = "itemContainer24";
            this.itemContainer24.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem88,
            this.buttonItem98,
            this.buttonItem109,
            this.buttonItem95,
            this.buttonItem110});
            this.itemContainer24.TitleMouseOverStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.TitleStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.VerticalItemAlignment = global::DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem88
            // 
            this.buttonItem88.AutoExpandOnClick = true;
            this.buttonItem88.Name = "buttonItem88";
            this.buttonItem88.SplitButton = true;
            this.buttonItem88.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem135,
            this.buttonItem183,
            this.buttonItem89,
            this.buttonItem90,
            this.buttonItem91,
            this.buttonItem92,
            this.buttonItem93,
            this.buttonItem94,
            this.buttonItem97,
            this.buttonItem60,
            this.buttonItem100,
            this.buttonItem129});
            this.buttonItem88.SubItemsExpandWidth = 14;
            this.buttonItem88.Text = "لیست فاکتورها";
            this.buttonItem88.Click += new global::System.EventHandler(this.buttonItem88_Click);
            // 
            // buttonItem135
            // 
            this.buttonItem135.Name = "buttonItem135";
            this.buttonItem135.Text = "گزارش کلی فاکتورها";
            this.buttonItem135.Click += new global::System.EventHandler(this.buttonItem135_Click);
            // 
            // buttonItem183
            // 
            this.buttonItem183.Name = "buttonItem183";
            this.buttonItem183.Text = "گزارش کالاهای امانی";
            this.buttonItem183.Click += new global::System.EventHandler(this.buttonItem183_Click);
            // 
            // buttonItem89
            // 
            this.buttonItem89.Name = "buttonItem89";
            this.buttonItem89.Text = "فاکتورهای خرید";
            this.buttonItem89.Click += new global::System.EventHandler(this.buttonItem89_Click);
            // 
            // buttonItem90
            // 
            this.buttonItem90.Name = "buttonItem90";
            this.buttonItem90.Text = "فاکتورهای فروش";
            this.buttonItem90.Click += new global::System.EventHandler(this.buttonItem90_Click);
            // 
            // buttonItem91
            // 
            this.buttonItem91.Name = "buttonItem91";
            this.buttonItem91.Text = "فاکتورهای برگشت از خرید";
            this.buttonItem91.Click += new global::System.EventHandler(this.buttonItem91_Click);
            // 
            // buttonItem92
            // 
            this.buttonItem92.Name = "buttonItem92";
            this.buttonItem92.Text = "فاکتورهای برگشت از فروش";
            this.buttonItem92.Click += new global::System.EventHandler(this.buttonItem92_Click);
            // 
            // buttonItem93
            // 
            this.buttonItem93.Name = "buttonItem93";
            this.buttonItem93.Text = "فاکتورهای پرداخت امانی";
            this.buttonItem93.Click += new global::System.EventHandler(this.buttonItem93_Click);
            // 
            // buttonItem94
            // 
            this.buttonItem94.Name = "buttonItem94";
            this.buttonItem94.Text = "فاکتورهای دریافت امانی";
            this.buttonItem94.Click += new global::System.EventHandler(this.buttonItem94_Click);
            // 
            // buttonItem97
            // 
            this.buttonItem97.Name = "buttonItem97";
            this.buttonItem97.Text = "فاکتورهای پیش فاکتور فروش";
            this.buttonItem97.Click += new global::System.EventHandler(this.buttonItem97_Click);
            // 
            // buttonItem60
            // 
            this.buttonItem60.Name = "buttonItem60";
            this.buttonItem60.Text = "فاکتورهای فروش و خدمات تعمیرگاه اتومبیل";
            this.buttonItem60.Click += new global::System.EventHandler(this.buttonItem60_Click_2);
            // 
            // buttonItem100
            // 
            this.buttonItem100.Name = "buttonItem100";
            this.buttonItem100.Text = "فاکتور اول دوره";
            this.buttonItem100.Click += new global::System.EventHandler(this.buttonItem100_Click);
            // 
            // buttonItem129
            // 
            this.buttonItem129.Name = "buttonItem129";
            this.buttonItem129.Text = "فاکتورهای فروش صندوق فروشگاهی";
            this.buttonItem129.Click += new global::System.EventHandler(this.buttonItem129_Click);
            // 
            // buttonItem98
            // 
            this.buttonItem98.Name = "buttonItem98";
            this.buttonItem98.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem123,
            this.buttonItem121,
            this.buttonItem132,
            this.buttonItem151,
            this.buttonItem187,
            this.buttonItem190});
            this.buttonItem98.SubItemsExpandWidth = 14;
            this.buttonItem98.Text = "موجودی کالا در انبار";
            this.buttonItem98.Click += new global::System.EventHandler(this.buttonItem98_Click);
            // 
            // buttonItem123
            // 
            this.buttonItem123.Name = "buttonItem123";
            this.buttonItem123.Text = "مغایرت انبارها";
            this.buttonItem123.Click += new global::System.EventHandler(this.buttonItem123_Click);
            // 
            // buttonItem121
            // 
            this.buttonItem121.Name = "buttonItem121";
            this.buttonItem121.Text = "کالاهای بدون گردش";
            this.buttonItem121.Click += new global::System.EventHandler(this.buttonItem121_Click_1);
            // 
            // buttonItem132
            // 
            this.buttonItem132.Name = "buttonItem132";
            this.buttonItem132.Text = "انبار گردانی";
            this.buttonItem132.Visible = false;
            this.buttonItem132.Click += new global::System.EventHandler(this.buttonItem132_Click);
            // 
            // buttonItem151
            // 
            this.buttonItem151.Name = "buttonItem151";
            this.buttonItem151.Text = "موجودی منفی میان دوره";
            this.buttonItem151.Click += new global::System.EventHandler(this.buttonItem151_Click);
            // 
            // buttonItem187
            // 
            this.buttonItem187.Name = "buttonItem187";
            this.buttonItem187.Text = "گردش کالا";
            this.buttonItem187.Click += new global::System.EventHandler(this.buttonItem187_Click);
            // 
            // buttonItem109
            // 
            this.buttonItem109.Name = "buttonItem109";
            this.buttonItem109.SubItemsExpandWidth = 14;
            this.buttonItem109.Text = "نقطه سفارش";
            this.buttonItem109.Click += new global::System.EventHandler(this.buttonItem109_Click);
            // 
            // buttonItem95
            // 
            this.buttonItem95.Name = "buttonItem95";
            this.buttonItem95.SubItemsExpandWidth = 14;
            this.buttonItem95.Text = "سامانه مودیان";
            this.buttonItem95.Visible = false;
            this.buttonItem95.Click += new global::System.EventHandler(this.buttonItem95_Click_2);
            // 
            // buttonItem110
            // 
            this.buttonItem110.AutoExpandOnClick = true;
            this.buttonItem110.Name = "buttonItem110";
            this.buttonItem110.SplitButton = true;
            this.buttonItem110.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem180,
            this.buttonItem112,
            this.buttonItem113,
            this.buttonItem114,
            this.buttonItem71,
            this.buttonItem82,
            this.buttonItem116,
            this.buttonItem124,
            this.buttonItem130,
            this.buttonItem133,
            this.buttonItem147,
            this.buttonItem171,
            this.buttonItem172});
            this.buttonItem110.Text = "سایر";
            this.buttonItem110.Click += new global::System.EventHandler(this.buttonItem110_Click);
            // 
            // buttonItem180
            // 
            this.buttonItem180.Name = "buttonItem180";
            this.buttonItem180.Text = "گزارش کلی کالا";
            this.buttonItem180.Click += new global::System.EventHandler(this.buttonItem180_Click);
            // 
            // buttonItem112
            // 
            this.buttonItem112.Name = "buttonItem112";
            this.buttonItem112.Text = "تجمیعی خرید و فروش";
            this.buttonItem112.Click += new global::System.EventHandler(this.buttonItem112_Click);
            // 
            // buttonItem113
            // 
            this.buttonItem113.Name = "buttonItem113";
            this.buttonItem113.Text = "تجمیعی کالا";
            this.buttonItem113.Click += new global::System.EventHandler(this.buttonItem113_Click);
            // 
            // buttonItem114
            // 
            this.buttonItem114.Name = "buttonItem114";
            this.buttonItem114.Text = "ورود و خروج کالا در فاکتورهای خرید و فروش";
            this.buttonItem114.Click += new global::System.EventHandler(this.buttonItem114_Click);
            // 
            // buttonItem71
            // 
            this.buttonItem71.Name = "buttonItem71";
            this.buttonItem71.Text = "مغایرت فروش کالا";
            this.buttonItem71.Click += new global::System.EventHandler(this.buttonItem71_Click_3);
            // 
            // buttonItem82
            // 
            this.buttonItem82.Name = "buttonItem82";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
