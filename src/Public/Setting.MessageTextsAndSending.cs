/*
 * Lays out the settings form's message-text and SMS/Telegram sending tabs, filling drop-downs with
 * tagged items and wiring their event handlers.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NumericTextBox;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using Application = System.Windows.Forms.Application;
using TextBox = System.Windows.Forms.TextBox;

namespace Public
{
	public partial class Setting : Form
	{
		/// <summary>
		/// Only sets properties on existing fields, so every control field must already be
		/// constructed before this runs.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramCyleNiaFactorNew = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramForooshFactorNew = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramForooshFactorDelete = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramPishFactorForooshNew = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramPishFactorForooshNewModir = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramAnbooh = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramDaryaftDelete = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramPardakhtNew = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramPardakhtDelete = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramServiceDourei = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramCyleNiaCartabl = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramCyleNiaNobatDehi = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramAppointmentModirGhrarJalaseGeroohi = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramSms_dr_Factor1 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramCyleNiaPazireshNew = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramCyleNiaKhodroMorajeNakarde = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem simpleTelesgramSnChatBot = new Telerik.WinControls.UI.RadListDataItem();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem14 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem14 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem6 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem6 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem5 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem5 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem4 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem4 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem3 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem3 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem2 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem2 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadListDataItem printNoneItem = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem printA5Item = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem printA5SerialItem = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem printA5SerialLandscapeItem = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem printA4AssetItem = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem printA4Item = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem printA4Landscape2Item = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem13 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem13 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem12 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem12 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem11 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem11 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem10 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem10 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem smsItem9 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			Telerik.WinControls.UI.RadCheckedListDataItem telegramItem9 = new Telerik.WinControls.UI.RadCheckedListDataItem();
			this.tabItem26.Name = "tabItem26";
			this.tabItem26.Text = "بافر پیام های در صف ارسال";
			this.tabItem60.AttachedControl = this.tabControlPanel66;
			this.tabItem60.Name = "tabItem60";
			this.tabItem60.Text = "تلگرام";
			// 
			// tabControlPanel63
			// 
			this.tabControlPanel63.Controls.Add(this.label62);
			this.tabControlPanel63.Controls.Add(this.buttonX41);
			this.tabControlPanel63.Controls.Add(this.label61);
			this.tabControlPanel63.Controls.Add(this.radDropDownList1);
			this.tabControlPanel63.Controls.Add(this.richTextBox2);
			this.tabControlPanel63.Controls.Add(this.grid6);
			this.tabControlPanel63.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel63.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel63.Location = new System.Drawing.Point(0, 33);
			this.tabControlPanel63.Name = "tabControlPanel63";
			this.tabControlPanel63.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel63.Size = new System.Drawing.Size(866, 645);
			this.tabControlPanel63.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
			this.tabControlPanel63.Style.BackColor2.Color = System.Drawing.Color.White;
			this.tabControlPanel63.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel63.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.tabControlPanel63.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel63.Style.GradientAngle = 90;
			this.tabControlPanel63.TabIndex = 1;
			this.tabControlPanel63.TabItem = this.tabItem57;
			// 
			// label62
			// 
			this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label62.BackColor = System.Drawing.Color.Transparent;
			this.label62.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label62.Location = new System.Drawing.Point(591, 39);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(248, 29);
			this.label62.TabIndex = 39;
			this.label62.Text = "قسمت مورد نظر خود را انتخاب نمائید";
			// 
			// buttonX41
			// 
			this.buttonX41.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonX41.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
			this.buttonX41.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.buttonX41.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("buttonX41.Image")));
			this.buttonX41.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.buttonX41.ImageTextSpacing = 10;
			this.buttonX41.Location = new System.Drawing.Point(278, 570);
			this.buttonX41.Name = "buttonX41";
			this.buttonX41.Size = new System.Drawing.Size(166, 56);
			this.buttonX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.buttonX41.TabIndex = 40;
			this.buttonX41.Text = "ثبت";
			this.buttonX41.Click += new System.EventHandler(this.buttonX41_Click);
			// 
			// label61
			// 
			this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label61.BackColor = System.Drawing.Color.Transparent;
			this.label61.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label61.Location = new System.Drawing.Point(628, 8);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(218, 29);
			this.label61.TabIndex = 38;
			this.label61.Text = "آماده سازی متن دلخواه جهت ارسال";
			// 
			// radDropDownList1
			// 
			this.radDropDownList1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radDropDownList1.AutoSize = false;
			this.radDropDownList1.AutoSizeItems = true;
			this.radDropDownList1.DropDownHeight = 1884;
			this.radDropDownList1.DropDownMaxSize = new System.Drawing.Size(0, 300);
			this.radDropDownList1.DropDownMinSize = new System.Drawing.Size(0, 300);
			this.radDropDownList1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.radDropDownList1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			simpleTelesgramCyleNiaFactorNew.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold);
			simpleTelesgramCyleNiaFactorNew.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramCyleNiaFactorNew.Tag = "cyleniaFactorNew";
			simpleTelesgramCyleNiaFactorNew.Text = "ایجاد فاکتور قطعات و خدمات تعمیرگاه";
			simpleTelesgramForooshFactorNew.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold);
			simpleTelesgramForooshFactorNew.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramForooshFactorNew.Tag = "forooshFactorNew";
			simpleTelesgramForooshFactorNew.Text = "ایجاد فاکتور فروش";
			simpleTelesgramForooshFactorDelete.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold);
			simpleTelesgramForooshFactorDelete.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramForooshFactorDelete.Tag = "forooshFactorDelete";
			simpleTelesgramForooshFactorDelete.Text = "حذف فاکتور فروش";
			simpleTelesgramPishFactorForooshNew.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramPishFactorForooshNew.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramPishFactorForooshNew.Tag = "pishFactorForooshNew";
			simpleTelesgramPishFactorForooshNew.Text = "ایجاد پیش فاکتور فروش";
			simpleTelesgramPishFactorForooshNewModir.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramPishFactorForooshNewModir.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramPishFactorForooshNewModir.Tag = "pishFactorForooshNewModir";
			simpleTelesgramPishFactorForooshNewModir.Text = "ایجاد پیش فاکتور فروش به مدیر";
			simpleTelesgramAnbooh.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold);
			simpleTelesgramAnbooh.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramAnbooh.Tag = "anbooh";
			simpleTelesgramAnbooh.Text = "پیامک انبوه";
			simpleTelesgramDaryaftDelete.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold);
			simpleTelesgramDaryaftDelete.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramDaryaftDelete.Tag = "daryaftDelete";
			simpleTelesgramDaryaftDelete.Text = "حذف سند دریافت";
			simpleTelesgramPardakhtNew.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramPardakhtNew.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramPardakhtNew.Tag = "pardakhtNew";
			simpleTelesgramPardakhtNew.Text = "ایجاد سند پرداخت";
			simpleTelesgramPardakhtDelete.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramPardakhtDelete.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramPardakhtDelete.Tag = "pardakhtDelete";
			simpleTelesgramPardakhtDelete.Text = "حذف سند پرداخت";
			simpleTelesgramServiceDourei.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramServiceDourei.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramServiceDourei.Tag = "SDSMS1";
			simpleTelesgramServiceDourei.Text = "سرویس دوره ای";
			simpleTelesgramCyleNiaCartabl.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramCyleNiaCartabl.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramCyleNiaCartabl.Tag = "carfixcartable1";
			simpleTelesgramCyleNiaCartabl.Text = "وضعیت خودرو در تعمیرگاه(کارتابل تکنسین ها)";
			simpleTelesgramCyleNiaNobatDehi.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramCyleNiaNobatDehi.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramCyleNiaNobatDehi.Tag = "carfixnobatdehi";
			simpleTelesgramCyleNiaNobatDehi.Text = "نوبت دهی تعمیرگاه خودرو";
			simpleTelesgramAppointmentModirGhrarJalaseGeroohi.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramAppointmentModirGhrarJalaseGeroohi.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramAppointmentModirGhrarJalaseGeroohi.Tag = "appointmentModir";
			simpleTelesgramAppointmentModirGhrarJalaseGeroohi.Text = "قرار جلسات - مدیر";
			simpleTelesgramSms_dr_Factor1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramSms_dr_Factor1.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramSms_dr_Factor1.Tag = "carfixfactornewuser";
			simpleTelesgramSms_dr_Factor1.Text = "هنگام ثبت فاکتور فروش و دستمزد پیامک به تکنسین ارسال شود";
			simpleTelesgramCyleNiaPazireshNew.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramCyleNiaPazireshNew.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramCyleNiaPazireshNew.Tag = "pazireshnew";
			simpleTelesgramCyleNiaPazireshNew.Text = "پذیرش خودرو";
			simpleTelesgramCyleNiaKhodroMorajeNakarde.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramCyleNiaKhodroMorajeNakarde.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramCyleNiaKhodroMorajeNakarde.Tag = "khodromorajenakardeh";
			simpleTelesgramCyleNiaKhodroMorajeNakarde.Text = "خودروهای مراجعه نکرده";
			simpleTelesgramSnChatBot.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			simpleTelesgramSnChatBot.ForeColor = System.Drawing.Color.Blue;
			simpleTelesgramSnChatBot.Tag = "snrobot";
			simpleTelesgramSnChatBot.Text = "ربات پاسخگوی شبکه های اجتماعی";
			this.radDropDownList1.Items.Add(simpleTelesgramCyleNiaFactorNew);
			this.radDropDownList1.Items.Add(simpleTelesgramForooshFactorNew);
			this.radDropDownList1.Items.Add(simpleTelesgramForooshFactorDelete);
			this.radDropDownList1.Items.Add(simpleTelesgramPishFactorForooshNew);
			this.radDropDownList1.Items.Add(simpleTelesgramPishFactorForooshNewModir);
			this.radDropDownList1.Items.Add(simpleTelesgramAnbooh);
			this.radDropDownList1.Items.Add(simpleTelesgramDaryaftDelete);
			this.radDropDownList1.Items.Add(simpleTelesgramPardakhtNew);
			this.radDropDownList1.Items.Add(simpleTelesgramPardakhtDelete);
			this.radDropDownList1.Items.Add(simpleTelesgramServiceDourei);
			this.radDropDownList1.Items.Add(simpleTelesgramCyleNiaCartabl);
			this.radDropDownList1.Items.Add(simpleTelesgramCyleNiaNobatDehi);
			this.radDropDownList1.Items.Add(simpleTelesgramAppointmentModirGhrarJalaseGeroohi);
			this.radDropDownList1.Items.Add(simpleTelesgramSms_dr_Factor1);
			this.radDropDownList1.Items.Add(simpleTelesgramCyleNiaPazireshNew);
			this.radDropDownList1.Items.Add(simpleTelesgramCyleNiaKhodroMorajeNakarde);
			this.radDropDownList1.Items.Add(simpleTelesgramSnChatBot);
			this.radDropDownList1.Location = new System.Drawing.Point(278, 75);
			this.radDropDownList1.MaxDropDownItems = 12;
			this.radDropDownList1.Name = "radDropDownList1";
			this.radDropDownList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radDropDownList1.Size = new System.Drawing.Size(557, 40);
			this.radDropDownList1.TabIndex = 41;
			this.radDropDownList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radDropDownList1_KeyDown);
			this.radDropDownList1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
			this.radDropDownList1.Enter += new System.EventHandler(this.radDropDownList1_Enter);
			this.radDropDownList1.Leave += new System.EventHandler(this.radDropDownList1_Leave);
			// 
			// richTextBox2
			// 
			this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.richTextBox2.Location = new System.Drawing.Point(277, 124);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.Size = new System.Drawing.Size(559, 434);
			this.richTextBox2.TabIndex = 37;
			this.richTextBox2.Text = "";
			this.richTextBox2.Enter += new System.EventHandler(this.richTextBox2_Enter);
			this.richTextBox2.Leave += new System.EventHandler(this.richTextBox2_Leave);
			// 
			// grid6
			// 
			this.grid6.AllowUserToAddRows = false;
			this.grid6.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grid6.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.grid6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.grid6.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.grid6.BackgroundColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grid6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.description6,
            this.symbol6,
            this.dataGridViewTextBoxColumn6});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid6.DefaultCellStyle = dataGridViewCellStyle5;
			this.grid6.EnableHeadersVisualStyles = false;
			this.grid6.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.grid6.Location = new System.Drawing.Point(6, 75);
			this.grid6.Name = "grid6";
			this.grid6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid6.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.grid6.RowHeadersVisible = false;
			this.grid6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid6.Size = new System.Drawing.Size(266, 551);
			this.grid6.TabIndex = 36;
			this.grid6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid6_MouseDoubleClick);
			// 
			// description6
			// 
			dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.description6.DefaultCellStyle = dataGridViewCellStyle7;
			this.description6.HeaderText = "پیغام";
			this.description6.Name = "description6";
			this.description6.ReadOnly = true;
			this.description6.Width = 230;
			// 
			// symbol6
			// 
			this.symbol6.HeaderText = "علامت";
			this.symbol6.Name = "symbol6";
			this.symbol6.ReadOnly = true;
			this.symbol6.Visible = false;
			this.symbol6.Width = 220;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.HeaderText = "pk4";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.Visible = false;
			// 
			// tabItem57
			// 
			this.tabItem57.AttachedControl = this.tabControlPanel63;
			this.tabItem57.Name = "tabItem57";
			this.tabItem57.Text = "تنظیمات متن پیام";
			// 
			// tabControlPanel64
			// 
			this.tabControlPanel64.Controls.Add(this.checkBox72);
			this.tabControlPanel64.Controls.Add(this.checkBox45);
			this.tabControlPanel64.Controls.Add(this.checkBox44);
			this.tabControlPanel64.Controls.Add(this.tabControl17);
			this.tabControlPanel64.Controls.Add(this.buttonX42);
			this.tabControlPanel64.Controls.Add(this.label2);
			this.tabControlPanel64.Controls.Add(this.checkBox36);
			this.tabControlPanel64.Controls.Add(this.label96);
			this.tabControlPanel64.Controls.Add(this.cbModemCompany);
			this.tabControlPanel64.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel64.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel64.Location = new System.Drawing.Point(0, 33);
			this.tabControlPanel64.Name = "tabControlPanel64";
			this.tabControlPanel64.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel64.Size = new System.Drawing.Size(866, 645);
			this.tabControlPanel64.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
			this.tabControlPanel64.Style.BackColor2.Color = System.Drawing.Color.White;
			this.tabControlPanel64.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel64.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.tabControlPanel64.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel64.Style.GradientAngle = 90;
			this.tabControlPanel64.TabIndex = 5;
			this.tabControlPanel64.TabItem = this.tabItem58;
			// 
			// checkBox72
			// 
			this.checkBox72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox72.AutoSize = true;
			this.checkBox72.BackColor = System.Drawing.Color.Transparent;
			this.checkBox72.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox72.Location = new System.Drawing.Point(611, 54);
			this.checkBox72.Name = "checkBox72";
			this.checkBox72.Size = new System.Drawing.Size(223, 33);
			this.checkBox72.TabIndex = 62;
			this.checkBox72.Text = "این کامپیوتر سرور تلگرام است.";
			this.checkBox72.UseVisualStyleBackColor = false;
			this.checkBox72.CheckedChanged += new System.EventHandler(this.checkBox72_CheckedChanged);
			// 
			// checkBox45
			// 
			this.checkBox45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox45.AutoSize = true;
			this.checkBox45.BackColor = System.Drawing.Color.Transparent;
			this.checkBox45.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox45.Location = new System.Drawing.Point(496, 556);
			this.checkBox45.Name = "checkBox45";
			this.checkBox45.Size = new System.Drawing.Size(328, 33);
			this.checkBox45.TabIndex = 48;
			this.checkBox45.Text = "آیا به پیامک های دریافت شده پاسخ داده شود ؟";
			this.checkBox45.UseVisualStyleBackColor = false;
			// 
			// checkBox44
			// 
			this.checkBox44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox44.AutoSize = true;
			this.checkBox44.BackColor = System.Drawing.Color.Transparent;
			this.checkBox44.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox44.Location = new System.Drawing.Point(632, 519);
			this.checkBox44.Name = "checkBox44";
			this.checkBox44.Size = new System.Drawing.Size(188, 33);
			this.checkBox44.TabIndex = 47;
			this.checkBox44.Text = "دریافت پیامک فعال باشد";
			this.checkBox44.UseVisualStyleBackColor = false;
			// 
			// tabControl17
			// 
			this.tabControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl17.CanReorderTabs = true;
			this.tabControl17.Controls.Add(this.tabControlPanel58);
			this.tabControl17.Controls.Add(this.tabControlPanel60);
			this.tabControl17.Controls.Add(this.tabControlPanel59);
			this.tabControl17.Location = new System.Drawing.Point(14, 136);
			this.tabControl17.Name = "tabControl17";
			this.tabControl17.SelectedTabFont = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold);
			this.tabControl17.SelectedTabIndex = 2;
			this.tabControl17.Size = new System.Drawing.Size(825, 372);
			this.tabControl17.Style = DevComponents.DotNetBar.eTabStripStyle.Office2003;
			this.tabControl17.TabIndex = 60;
			this.tabControl17.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabControl17.Tabs.Add(this.tabItem52);
			this.tabControl17.Tabs.Add(this.tabItem53);
			this.tabControl17.Tabs.Add(this.tabItem54);
			this.tabControl17.Text = "tabControl17";
			this.tabControl17.Click += new System.EventHandler(this.tabControl17_Click);
			// 
			// tabControlPanel58
			// 
			this.tabControlPanel58.Controls.Add(this.radCheckedDropDownList14);
			this.tabControlPanel58.Controls.Add(this.checkBox62);
			this.tabControlPanel58.Controls.Add(this.buttonX56);
			this.tabControlPanel58.Controls.Add(this.buttonX55);
			this.tabControlPanel58.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel58.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel58.Location = new System.Drawing.Point(0, 38);
			this.tabControlPanel58.Name = "tabControlPanel58";
			this.tabControlPanel58.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel58.Size = new System.Drawing.Size(825, 334);
			this.tabControlPanel58.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
			this.tabControlPanel58.Style.BackColor2.Color = System.Drawing.Color.White;
			this.tabControlPanel58.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel58.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.tabControlPanel58.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel58.Style.GradientAngle = 90;
			this.tabControlPanel58.TabIndex = 1;
			this.tabControlPanel58.TabItem = this.tabItem52;
			// 
			// radCheckedDropDownList14
			// 
			this.radCheckedDropDownList14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList14.DropDownHeight = 1884;
			smsItem14.Tag = "sms";
			smsItem14.Text = "SMS";
			telegramItem14.Tag = "telegram";
			telegramItem14.Text = "Telegram";
			this.radCheckedDropDownList14.Items.Add(smsItem14);
			this.radCheckedDropDownList14.Items.Add(telegramItem14);
			this.radCheckedDropDownList14.Location = new System.Drawing.Point(48, 50);
			this.radCheckedDropDownList14.Name = "radCheckedDropDownList14";
			this.radCheckedDropDownList14.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList14.TabIndex = 63;
			// 
			// checkBox62
			// 
			this.checkBox62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox62.AutoSize = true;
			this.checkBox62.BackColor = System.Drawing.Color.Transparent;
			this.checkBox62.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox62.Location = new System.Drawing.Point(488, 42);
			this.checkBox62.Name = "checkBox62";
			this.checkBox62.Size = new System.Drawing.Size(314, 33);
			this.checkBox62.TabIndex = 56;
			this.checkBox62.Text = "با هر تماس در کالر آیدی یک پیغام ارسال شود";
			this.checkBox62.UseVisualStyleBackColor = false;
			// 
			// buttonX56
			// 
			this.buttonX56.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonX56.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
			this.buttonX56.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.buttonX56.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("buttonX56.Image")));
			this.buttonX56.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.buttonX56.ImageTextSpacing = 10;
			this.buttonX56.Location = new System.Drawing.Point(402, 42);
			this.buttonX56.Name = "buttonX56";
			this.buttonX56.Size = new System.Drawing.Size(39, 32);
			this.buttonX56.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.buttonX56.TabIndex = 58;
			this.buttonX56.Click += new System.EventHandler(this.buttonX56_Click);
			// 
			// buttonX55
			// 
			this.buttonX55.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonX55.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
			this.buttonX55.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.buttonX55.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("buttonX55.Image")));
			this.buttonX55.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.buttonX55.ImageTextSpacing = 10;
			this.buttonX55.Location = new System.Drawing.Point(446, 42);
			this.buttonX55.Name = "buttonX55";
			this.buttonX55.Size = new System.Drawing.Size(39, 32);
			this.buttonX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.buttonX55.TabIndex = 57;
			this.buttonX55.Click += new System.EventHandler(this.buttonX55_Click);
			// 
			// tabItem52
			// 
			this.tabItem52.AttachedControl = this.tabControlPanel58;
			this.tabItem52.Name = "tabItem52";
			this.tabItem52.Text = "عمومی";
			// 
			// tabControlPanel60
			// 
			this.tabControlPanel60.Controls.Add(this.radCheckedDropDownList6);
			this.tabControlPanel60.Controls.Add(this.radCheckedDropDownList5);
			this.tabControlPanel60.Controls.Add(this.radCheckedDropDownList4);
			this.tabControlPanel60.Controls.Add(this.radCheckedDropDownList3);
			this.tabControlPanel60.Controls.Add(this.radCheckedDropDownList2);
			this.tabControlPanel60.Controls.Add(this.checkBox71);
			this.tabControlPanel60.Controls.Add(this.checkBox3);
			this.tabControlPanel60.Controls.Add(this.checkBox37);
			this.tabControlPanel60.Controls.Add(this.buttonX57);
			this.tabControlPanel60.Controls.Add(this.checkBox57);
			this.tabControlPanel60.Controls.Add(this.checkBox59);
			this.tabControlPanel60.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel60.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel60.Location = new System.Drawing.Point(0, 38);
			this.tabControlPanel60.Name = "tabControlPanel60";
			this.tabControlPanel60.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel60.Size = new System.Drawing.Size(825, 334);
			this.tabControlPanel60.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
			this.tabControlPanel60.Style.BackColor2.Color = System.Drawing.Color.White;
			this.tabControlPanel60.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel60.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.tabControlPanel60.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel60.Style.GradientAngle = 90;
			this.tabControlPanel60.TabIndex = 9;
			this.tabControlPanel60.TabItem = this.tabItem54;
			// 
			// radCheckedDropDownList6
			// 
			this.radCheckedDropDownList6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList6.DropDownHeight = 1884;
			smsItem6.Tag = "sms";
			smsItem6.Text = "SMS";
			telegramItem6.Tag = "telegram";
			telegramItem6.Text = "Telegram";
			this.radCheckedDropDownList6.Items.Add(smsItem6);
			this.radCheckedDropDownList6.Items.Add(telegramItem6);
			this.radCheckedDropDownList6.Location = new System.Drawing.Point(17, 195);
			this.radCheckedDropDownList6.Name = "radCheckedDropDownList6";
			this.radCheckedDropDownList6.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList6.TabIndex = 66;
			// 
			// radCheckedDropDownList5
			// 
			this.radCheckedDropDownList5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList5.DropDownHeight = 1884;
			smsItem5.Tag = "sms";
			smsItem5.Text = "SMS";
			telegramItem5.Tag = "telegram";
			telegramItem5.Text = "Telegram";
			this.radCheckedDropDownList5.Items.Add(smsItem5);
			this.radCheckedDropDownList5.Items.Add(telegramItem5);
			this.radCheckedDropDownList5.Location = new System.Drawing.Point(17, 155);
			this.radCheckedDropDownList5.Name = "radCheckedDropDownList5";
			this.radCheckedDropDownList5.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList5.TabIndex = 65;
			// 
			// radCheckedDropDownList4
			// 
			this.radCheckedDropDownList4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList4.DropDownHeight = 1884;
			smsItem4.Tag = "sms";
			smsItem4.Text = "SMS";
			telegramItem4.Tag = "telegram";
			telegramItem4.Text = "Telegram";
			this.radCheckedDropDownList4.Items.Add(smsItem4);
			this.radCheckedDropDownList4.Items.Add(telegramItem4);
			this.radCheckedDropDownList4.Location = new System.Drawing.Point(17, 118);
			this.radCheckedDropDownList4.Name = "radCheckedDropDownList4";
			this.radCheckedDropDownList4.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList4.TabIndex = 64;
			// 
			// radCheckedDropDownList3
			// 
			this.radCheckedDropDownList3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList3.DropDownHeight = 1884;
			smsItem3.Tag = "sms";
			smsItem3.Text = "SMS";
			telegramItem3.Tag = "telegram";
			telegramItem3.Text = "Telegram";
			this.radCheckedDropDownList3.Items.Add(smsItem3);
			this.radCheckedDropDownList3.Items.Add(telegramItem3);
			this.radCheckedDropDownList3.Location = new System.Drawing.Point(17, 77);
			this.radCheckedDropDownList3.Name = "radCheckedDropDownList3";
			this.radCheckedDropDownList3.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList3.TabIndex = 63;
			// 
			// radCheckedDropDownList2
			// 
			this.radCheckedDropDownList2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList2.DropDownHeight = 1884;
			smsItem2.Tag = "sms";
			smsItem2.Text = "SMS";
			telegramItem2.Tag = "telegram";
			telegramItem2.Text = "Telegram";
			this.radCheckedDropDownList2.Items.Add(smsItem2);
			this.radCheckedDropDownList2.Items.Add(telegramItem2);
			this.radCheckedDropDownList2.Location = new System.Drawing.Point(17, 37);
			this.radCheckedDropDownList2.Name = "radCheckedDropDownList2";
			this.radCheckedDropDownList2.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList2.TabIndex = 62;
			// 
			// checkBox71
			// 
			this.checkBox71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox71.AutoSize = true;
			this.checkBox71.BackColor = System.Drawing.Color.Transparent;
			this.checkBox71.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox71.Location = new System.Drawing.Point(476, 33);
			this.checkBox71.Name = "checkBox71";
			this.checkBox71.Size = new System.Drawing.Size(327, 33);
			this.checkBox71.TabIndex = 61;
			this.checkBox71.Text = "هنگام پذیرش خودرو، پیام به مشتری ارسال شود";
			this.checkBox71.UseVisualStyleBackColor = false;
			// 
			// checkBox3
			// 
			this.checkBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox3.AutoSize = true;
			this.checkBox3.BackColor = System.Drawing.Color.Transparent;
			this.checkBox3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox3.Location = new System.Drawing.Point(392, 189);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(410, 33);
			this.checkBox3.TabIndex = 60;
			this.checkBox3.Text = "هنگام ثبت فاکتور فروش و دستمزد پیام به تکنسین ارسال شود";
			this.checkBox3.UseVisualStyleBackColor = false;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// checkBox37
			// 
			this.checkBox37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox37.AutoSize = true;
			this.checkBox37.BackColor = System.Drawing.Color.Transparent;
			this.checkBox37.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox37.Location = new System.Drawing.Point(238, 71);
			this.checkBox37.Name = "checkBox37";
			this.checkBox37.Size = new System.Drawing.Size(564, 33);
			this.checkBox37.TabIndex = 46;
			this.checkBox37.Text = "هنگام ایجاد فاکتور فروش قطعات و خدمات تعمیرگاه خودرو ، پیام به مشتری ارسال شود";
			this.checkBox37.UseVisualStyleBackColor = false;
			this.checkBox37.CheckedChanged += new System.EventHandler(this.checkBox37_CheckedChanged);
			// 
			// buttonX57
			// 
			this.buttonX57.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonX57.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
			this.buttonX57.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.buttonX57.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("buttonX57.Image")));
			this.buttonX57.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.buttonX57.ImageTextSpacing = 10;
			this.buttonX57.Location = new System.Drawing.Point(559, 146);
			this.buttonX57.Name = "buttonX57";
			this.buttonX57.Size = new System.Drawing.Size(39, 32);
			this.buttonX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.buttonX57.TabIndex = 59;
			this.buttonX57.Click += new System.EventHandler(this.buttonX57_Click);
			// 
			// checkBox57
			// 
			this.checkBox57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox57.AutoSize = true;
			this.checkBox57.BackColor = System.Drawing.Color.Transparent;
			this.checkBox57.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox57.Location = new System.Drawing.Point(549, 109);
			this.checkBox57.Name = "checkBox57";
			this.checkBox57.Size = new System.Drawing.Size(253, 33);
			this.checkBox57.TabIndex = 54;
			this.checkBox57.Text = "وضعیت خودرودر تعمیرگاه (کارتابل)";
			this.checkBox57.UseVisualStyleBackColor = false;
			this.checkBox57.CheckedChanged += new System.EventHandler(this.checkBox57_CheckedChanged);
			// 
			// checkBox59
			// 
			this.checkBox59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox59.AutoSize = true;
			this.checkBox59.BackColor = System.Drawing.Color.Transparent;
			this.checkBox59.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.checkBox59.Location = new System.Drawing.Point(604, 147);
			this.checkBox59.Name = "checkBox59";
			this.checkBox59.Size = new System.Drawing.Size(198, 33);
			this.checkBox59.TabIndex = 55;
			this.checkBox59.Text = "نوبت دهی تعمیرگاه خودرو";
			this.checkBox59.UseVisualStyleBackColor = false;
			this.checkBox59.CheckedChanged += new System.EventHandler(this.checkBox59_CheckedChanged);
			// 
			// tabItem54
			// 
			this.tabItem54.AttachedControl = this.tabControlPanel60;
			this.tabItem54.Name = "tabItem54";
			this.tabItem54.Text = "تعمیرگاه";
			// 
			// tabControlPanel59
			// 
			this.tabControlPanel59.Controls.Add(this.label6);
			this.tabControlPanel59.Controls.Add(this.radDropDownList9);
			this.tabControlPanel59.Controls.Add(this.radCheckedDropDownList13);
			this.tabControlPanel59.Controls.Add(this.radCheckedDropDownList12);
			this.tabControlPanel59.Controls.Add(this.radCheckedDropDownList11);
			this.tabControlPanel59.Controls.Add(this.radCheckedDropDownList10);
			this.tabControlPanel59.Controls.Add(this.radCheckedDropDownList9);
			this.tabControlPanel59.Controls.Add(this.radCheckedDropDownList8);
			this.tabControlPanel59.Controls.Add(this.radCheckedDropDownList7);
			this.tabControlPanel59.Controls.Add(this.checkBox38);
			this.tabControlPanel59.Controls.Add(this.checkBox39);
			this.tabControlPanel59.Controls.Add(this.checkBox42);
			this.tabControlPanel59.Controls.Add(this.checkBox46);
			this.tabControlPanel59.Controls.Add(this.checkBox51);
			this.tabControlPanel59.Controls.Add(this.checkBox41);
			this.tabControlPanel59.Controls.Add(this.checkBox40);
			this.tabControlPanel59.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel59.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel59.Location = new System.Drawing.Point(0, 38);
			this.tabControlPanel59.Name = "tabControlPanel59";
			this.tabControlPanel59.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel59.Size = new System.Drawing.Size(825, 334);
			this.tabControlPanel59.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
			this.tabControlPanel59.Style.BackColor2.Color = System.Drawing.Color.White;
			this.tabControlPanel59.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel59.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.tabControlPanel59.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel59.Style.GradientAngle = 90;
			this.tabControlPanel59.TabIndex = 5;
			this.tabControlPanel59.TabItem = this.tabItem53;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label6.Location = new System.Drawing.Point(183, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 24);
			this.label6.TabIndex = 62;
			this.label6.Text = "عکس";
			// 
			// radDropDownList9
			// 
			this.radDropDownList9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radDropDownList9.DropDownHeight = 335;
			printNoneItem.Font = new System.Drawing.Font("0 Traffic Bold", 9F, System.Drawing.FontStyle.Bold);
			printNoneItem.Tag = "";
			printNoneItem.Text = "هیچکدام";
			printA5Item.Font = new System.Drawing.Font("0 Traffic Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			printA5Item.Tag = "simplea5portrate";
			printA5Item.Text = "A5 ساده";
			printA5SerialItem.Font = new System.Drawing.Font("0 Traffic Bold", 9F, System.Drawing.FontStyle.Bold);
			printA5SerialItem.Tag = "simplea5PortrateWithSerial";
			printA5SerialItem.Text = "A5 ساده با شماره فنی";
			printA5SerialLandscapeItem.Font = new System.Drawing.Font("0 Traffic Bold", 9F, System.Drawing.FontStyle.Bold);
			printA5SerialLandscapeItem.Tag = "simplea5PortrateWithSerialLandScape";
			printA5SerialLandscapeItem.Text = "A5 ساده با شماره فنی افقی";
			printA4AssetItem.Font = new System.Drawing.Font("0 Traffic Bold", 9F, System.Drawing.FontStyle.Bold);
			printA4AssetItem.Tag = "daraeea4landscape";
			printA4AssetItem.Text = "A4 دارایی";
			printA4Item.Font = new System.Drawing.Font("0 Traffic Bold", 9F, System.Drawing.FontStyle.Bold);
			printA4Item.Tag = "simplea4portrate";
			printA4Item.Text = "A4 ساده";
			printA4Landscape2Item.Font = new System.Drawing.Font("0 Traffic Bold", 9F, System.Drawing.FontStyle.Bold);
			printA4Landscape2Item.Tag = "simplea4Landscape2";
			printA4Landscape2Item.Text = "A4 ساده 2";
			this.radDropDownList9.Items.Add(printNoneItem);
			this.radDropDownList9.Items.Add(printA5Item);
			this.radDropDownList9.Items.Add(printA5SerialItem);
			this.radDropDownList9.Items.Add(printA5SerialLandscapeItem);
			this.radDropDownList9.Items.Add(printA4AssetItem);
			this.radDropDownList9.Items.Add(printA4Item);
			this.radDropDownList9.Items.Add(printA4Landscape2Item);
			this.radDropDownList9.Location = new System.Drawing.Point(20, 22);
			this.radDropDownList9.Name = "radDropDownList9";
			this.radDropDownList9.Size = new System.Drawing.Size(160, 20);
			this.radDropDownList9.TabIndex = 0;
			// 
			// radCheckedDropDownList13
			// 
			this.radCheckedDropDownList13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList13.DropDownHeight = 1884;
			smsItem13.Tag = "sms";
			smsItem13.Text = "SMS";
			telegramItem13.Tag = "telegram";
			telegramItem13.Text = "Telegram";
			this.radCheckedDropDownList13.Items.Add(smsItem13);
			this.radCheckedDropDownList13.Items.Add(telegramItem13);
			this.radCheckedDropDownList13.Location = new System.Drawing.Point(263, 249);
			this.radCheckedDropDownList13.Name = "radCheckedDropDownList13";
			this.radCheckedDropDownList13.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList13.TabIndex = 69;
			// 
			// radCheckedDropDownList12
			// 
			this.radCheckedDropDownList12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList12.DropDownHeight = 1884;
			smsItem12.Tag = "sms";
			smsItem12.Text = "SMS";
			telegramItem12.Tag = "telegram";
			telegramItem12.Text = "Telegram";
			this.radCheckedDropDownList12.Items.Add(smsItem12);
			this.radCheckedDropDownList12.Items.Add(telegramItem12);
			this.radCheckedDropDownList12.Location = new System.Drawing.Point(263, 210);
			this.radCheckedDropDownList12.Name = "radCheckedDropDownList12";
			this.radCheckedDropDownList12.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList12.TabIndex = 68;
			// 
			// radCheckedDropDownList11
			// 
			this.radCheckedDropDownList11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList11.DropDownHeight = 1884;
			smsItem11.Tag = "sms";
			smsItem11.Text = "SMS";
			telegramItem11.Tag = "telegram";
			telegramItem11.Text = "Telegram";
			this.radCheckedDropDownList11.Items.Add(smsItem11);
			this.radCheckedDropDownList11.Items.Add(telegramItem11);
			this.radCheckedDropDownList11.Location = new System.Drawing.Point(263, 172);
			this.radCheckedDropDownList11.Name = "radCheckedDropDownList11";
			this.radCheckedDropDownList11.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList11.TabIndex = 67;
			// 
			// radCheckedDropDownList10
			// 
			this.radCheckedDropDownList10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList10.DropDownHeight = 1884;
			smsItem10.Tag = "sms";
			smsItem10.Text = "SMS";
			telegramItem10.Tag = "telegram";
			telegramItem10.Text = "Telegram";
			this.radCheckedDropDownList10.Items.Add(smsItem10);
			this.radCheckedDropDownList10.Items.Add(telegramItem10);
			this.radCheckedDropDownList10.Location = new System.Drawing.Point(263, 137);
			this.radCheckedDropDownList10.Name = "radCheckedDropDownList10";
			this.radCheckedDropDownList10.Size = new System.Drawing.Size(187, 20);
			this.radCheckedDropDownList10.TabIndex = 66;
			// 
			// radCheckedDropDownList9
			// 
			this.radCheckedDropDownList9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radCheckedDropDownList9.DropDownHeight = 1884;
			smsItem9.Tag = "sms";
			smsItem9.Text = "SMS";
			telegramItem9.Tag = "telegram";
			telegramItem9.Text = "Telegram";
			this.radCheckedDropDownList9.Items.Add(smsItem9);
			this.radCheckedDropDownList9.Items.Add(telegramItem9);
			this.radCheckedDropDownList9.Location = new System.Drawing.Point(263, 99);
			this.radCheckedDropDownList9.Name = "radCheckedDropDownList9";
		}
	}
}
