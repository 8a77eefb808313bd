/*
 * Keeps the state, controls and window-size and column-navigation logic of a Windows Forms window
 * that works with factors. Each constructor stores its arguments (a factor type, a show type or a
 * key in dPK) before InitializeComponent runs, so those fields are already set while the controls
 * are built. WndProc watches window size changes and persists the size through
 * Public.Class1.SaveFormSize, with restores held back until formLoadComplete is true. The column
 * helpers walk grid1.Columns in collection order to find the first, next, previous and last
 * visible columns; GetFirstVisibleColIndex stores its answer in firstVisibleColIndex while the
 * others return theirs. The public static fields belong to the class, so every instance and any
 * other class share one copy of them.
 */
using DevComponents.DotNetBar.Controls;
using Microsoft.Office.Interop.Excel;
using NumericTextBox;
using Stimulsoft.Report;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;
using DataView = System.Data.DataView;
using DevComponents.Editors;


namespace Selletra {
    public partial class MainFormFactor : Form {
        /// <summary>
        /// Starts false. WndProc saves the window size on a restore only after this becomes true,
        /// while a maximize is saved whatever its value.
        /// </summary>
        bool formLoadComplete = false;
        bool goEdit = false;
        private bool goNew;
        long winFactorPK = 0;
        string residHavalehDate = string.Empty;
        double quantity = 0;
        bool focusToGrid = false;
        string wichCol = string.Empty;
        /// <summary>
        /// Used as it stands; starts true.
        /// </summary>
        bool d = true;
        string status = string.Empty;
        bool checkDataStatus = false;
        string wichFocus = string.Empty;
        long headerPK = 0;
        /// <summary>
        /// An untyped ArrayList, so each entry is stored as object and must be cast back when read.
        /// It is created empty along with the form.
        /// </summary>
        ArrayList delPK = new ArrayList();
        /// <summary>
        /// Set only by the two constructors that take a dPK argument. With the factorType/showType
        /// constructor it keeps its default of 0, so a zero here tells those paths apart.
        /// </summary>
        long dPK = 0;
        double lastBedehi = 0;
        bool firstTime = true;
        /// <summary>
        /// The report and the viewer control are field initializers, so each form instance gets its
        /// own pair, created before any constructor body or InitializeComponent runs.
        /// </summary>
        StiReport st = new StiReport();
        Stimulsoft.Report.Viewer.StiViewerControl vi = new Stimulsoft.Report.Viewer.StiViewerControl();
        /// <summary>
        /// Assigned by the first two constructors. The dPK-only constructor leaves it null, so any
        /// code that reads it has to allow for null.
        /// </summary>
        private string factorType;
        /// <summary>
        /// Assigned only by the factorType/showType constructor. Both dPK constructors leave it
        /// null.
        /// </summary>
        private string showType;
        bool dontDoActions = false;
        bool dontDoActionWhenSaving = false;
        /// <summary>
        /// These three start at 0, 0 and an empty string for every new form instance, because they
        /// are instance fields with initializers.
        /// </summary>
        long firstFactorNo = 0;
        long firstCustomer = 0;
        string firstCustomerName = string.Empty;
        string residHavalehStatus = string.Empty;
        string residHavalehStatus1 = string.Empty;
        /// <summary>
        /// From here the public static fields are shared by the class rather than held per form.
        /// Every open MainFormFactor and any other class read and write the same value, so a second
        /// open form can overwrite what the first one set. Static strings without an initializer
        /// start as null, not as an empty string.
        /// </summary>
        public static string productPk;
        public static string productCode;
        public static string productName;
        public static string featurePK;
        public static string featurePKS;
        public static string depoPk;
        public static string depoCode;
        bool close = false;
        /// <summary>
        /// As a static long with no initializer it starts at 0 and keeps its last value from one
        /// form instance to the next.
        /// </summary>
        public static long residHavalehPK;
        bool userCanSubmitFactor = true;
        /// <summary>
        /// Static and shared like the fields above. It starts at 0 and is not reset when a new form
        /// is constructed.
        /// </summary>
        public static long visitorPK;
        public static long residHavalehPK1;
        long uPK = 0;
        /// <summary>
        /// Written only by GetFirstVisibleColIndex. When grid1 has no visible column that method
        /// leaves it unchanged, so it keeps its previous value, which starts as 0.
        /// </summary>
        int firstVisibleColIndex = 0;
        /// <summary>
        /// A second untyped list, kept apart from delPK. It is also created empty with each form,
        /// and its entries need casting when read.
        /// </summary>
        ArrayList deletedRowsPK = new ArrayList();
        bool minForooshPriceState = false;
        public static string motoriName;
        public static string motoriTel;
        /// <summary>
        /// Static with an explicit false start. The initializer runs once for the class, not once
        /// per form, so a value set by one form is still there when the next form opens.
        /// </summary>
        public static bool motoriPardakht = false;
        /// <summary>
        /// Has no initializer, so it is null until something assigns an array. Indexing it before
        /// then throws NullReferenceException.
        /// </summary>
        long[] combo1PK;
        bool goAgain1 = false;
        public static string ashkhasName;
        long oldCustomerPK = 0;
        public static string hazinehDescription;
        /// <summary>
        /// Static and starting false, so any form or other class that sets it changes it for every
        /// MainFormFactor instance at once.
        /// </summary>
        public static bool hasPermitToDeleteFactor = false;
        bool formLoadedCompletely = false;
        string factorUserQuery = string.Empty;
        string mandeh = string.Empty;
        long newFactorCode = 0;
        string newFactorDate = string.Empty;
        string factorQuery = string.Empty;
        public static string deleteDescription;
        /// <summary>
        /// Static related-factor values: a long key, a long code and a type string. They start at
        /// 0, 0 and null.
        /// </summary>
        public static long relatedFactorPK;
        public static long relatedFactorCode;
        public static string relatedFactorType;
        /// <summary>
        /// Has no initializer, so it is null until a DataView is assigned.
        /// </summary>
        DataView view;
        /// <summary>
        /// Six code/date pairs, one for each name prefix, each starting at 0 and an empty string.
        /// Because each pair is kept apart, setting one pair leaves the others untouched.
        /// </summary>
        long ForooshFactorSearchCode = 0;
        string ForooshFactorSearchDate = string.Empty;
        long KharidFactorSearchCode = 0;
        string KharidFactorSearchDate = string.Empty;
        long RidKhForooshFactorSearchCode = 0;
        string RidKhForooshFactorSearchDate = string.Empty;
        long RidFrForooshFactorSearchCode = 0;
        string RidFrForooshFactorSearchDate = string.Empty;
        long PreFactorSearchCode = 0;
        string PreFactorSearchDate = string.Empty;
        long FishSearchCode = 0;
        string FishSearchDate = string.Empty;
        string orderText = string.Empty;

        /// <summary>
        /// Both tables are created empty with the form. Until they are filled, readers get a
        /// DataTable with no columns and no rows, not null.
        /// </summary>
        System.Data.DataTable tblSettingSelleTra = new System.Data.DataTable();
        System.Data.DataTable PrevDateUsersTbl = new System.Data.DataTable();

        /// <summary>
        /// Stays null unless something assigns a container to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        /// <summary>
        /// All four column helpers below read this grid's Columns collection by position, not by
        /// DisplayIndex. If the user or code reorders the columns, collection order and on-screen
        /// order can differ.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private NumericTextBox.NTextBox nTextBox2;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripButton11;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton12;
        private System.Windows.Forms.ToolStripMenuItem ConvertToForooshBtn;
        private System.Windows.Forms.ToolStripMenuItem ConvertToKharidBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripButton15;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton16;
        private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem معرفیانبارToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label17;
        private NumericTextBox.NTextBox nTextBox3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem سودیازیاناینخطToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton18;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton14;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateBtn;
        private System.Windows.Forms.ToolStripMenuItem daraeeA4LandscapeBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daraeeA4LandscapePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem simpleA4PortrateBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA4PortratePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton20;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripMenuItem Simplea4Landscape2;
        private System.Windows.Forms.ToolStripMenuItem Simplea4LandscapePrint2;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripButton9;
        private System.Windows.Forms.ToolStripTextBox toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrintWithSerialBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripButton22;
        private System.Windows.Forms.ToolStripSeparator toolStripButton25;
        private System.Windows.Forms.ToolStripLabel toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem وضعیتبدهکارییابستانکاریشخصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem depoOutBtn;
        private System.Windows.Forms.ToolStripMenuItem مشخصاتکالاToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripMenuItem صورتحسابشخصToolStripMenuItem;
        private System.Windows.Forms.TextBox comboBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripMenuItem دریکنگاهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtnLandScape;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtnLandScape1;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem سابقهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton29;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripSeparator toolStripButton31;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton23;
        private System.Windows.Forms.ToolStripMenuItem residBtn;
        private System.Windows.Forms.ToolStripMenuItem havalehBtn;
        private System.Windows.Forms.ToolStripMenuItem darkhastKharidBtn;
        private System.Windows.Forms.ToolStripMenuItem PrintCustomizeBtn;
        private System.Windows.Forms.ToolStripMenuItem CopyToBForooshBtn;
        private System.Windows.Forms.ToolStripMenuItem CopyToBKharidBtn;
        private System.Windows.Forms.ToolStripMenuItem CopyToDAmaniBtn;
        private System.Windows.Forms.ToolStripMenuItem CopyToPAmaniBtn;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.Label label11;
        private NumericTextBox.NTextBox hesabdariCodeTxt;
        private System.Windows.Forms.ToolStripSeparator toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton45;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem دریافتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پرداختToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خریدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem برگشتازخریدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem برگشتازفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتهزینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سایردرآمدهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جابجاییبینصندوقوبانکToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سندحسابداریToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton19;
        private System.Windows.Forms.ToolStripMenuItem اکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجیدستهایToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label quantityTotalPriceLbl;
        private System.Windows.Forms.Label totalPrice1TotalPriceLbl;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label takhfifTotalPriceLbl;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label totalPrice2TotalPriceLbl;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label afTotalPriceLbl;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ToolStripMenuItem cRMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ضخصیسازیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private System.Windows.Forms.Label label27;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.Label label29;
        private DevComponents.DotNetBar.SuperTooltip superTooltip2;
        private System.Windows.Forms.ToolStripMenuItem بهپیشفاکتورفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fishPrintBtn1;
        private System.Windows.Forms.ToolStripMenuItem FishPrintBtn;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem ابعاداستانداردصفحهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حساببهحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودیازاکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem معرفیخدماتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاربرثبتکنندهفاکتورToolStripMenuItem;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ToolStripSeparator toolStripButton35;
        private System.Windows.Forms.ToolStripLabel bigText;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox barCodeTxt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.DataGridViewTextBoxColumn radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn feature;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn mostarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn quan;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPriceArzi;
        private System.Windows.Forms.DataGridViewTextBoxColumn arzPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice2;
        private System.Windows.Forms.DataGridViewComboBoxColumn af;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice25;
        private System.Windows.Forms.DataGridViewTextBoxColumn hazineh;
        private System.Windows.Forms.DataGridViewTextBoxColumn btUniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn user;
        private System.Windows.Forms.DataGridViewTextBoxColumn sherkatPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn tamirkarPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tahvil;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bforooshM;
        private System.Windows.Forms.DataGridViewTextBoxColumn bforooshMQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifType;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn anbarPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn vahedPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn afpercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn minForooshPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn canSaveZeroPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart1Percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart2Percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn oldQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn productType;
        private System.Windows.Forms.DataGridViewTextBoxColumn mabnaUniqPrice;
        private System.Windows.Forms.ToolStripMenuItem فاکتورهایارسالشدهدرتلگرامToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تبدیلفاکتوربهعکسToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.ToolStripMenuItem simpleA5Portrate2Btn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrint2Btn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem LockFactorBtn;
        private System.Windows.Forms.ToolStripMenuItem DoLockBtn;
        private System.Windows.Forms.ToolStripMenuItem قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اینفاکتوررابازکنToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripSeparator سسسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodePrintBtn;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private System.Windows.Forms.TextBox textBox6;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.DataGridViewTextBoxColumn code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn date2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ebtali2;

        /// <summary>
        /// The constructor for the factorType/showType path. dPK keeps its initial value of 0 here.
        /// </summary>
        public MainFormFactor(string factorType, string showType) {
            // Both fields are assigned before InitializeComponent, so they already hold their
            // values while it runs.
            this.factorType = factorType;
            this.showType = showType;
            InitializeComponent();
        }

        /// <summary>
        /// The constructor for the key-and-type path. showType stays null because nothing here
        /// assigns it.
        /// </summary>
        public MainFormFactor(long dPK, string factorType) {
            this.factorType = factorType;
            this.dPK = dPK;

            // Runs after dPK and factorType are stored, for the same reason as in the first
            // constructor.
            InitializeComponent();
        }

        /// <summary>
        /// The key-only constructor. Both factorType and showType stay null, so only dPK tells this
        /// form what to work on.
        /// </summary>
        public MainFormFactor(long dPK) {
            this.dPK = dPK;            
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the window procedure to catch size changes before the normal handling, and so
        /// persists the form size when the window is maximized or restored.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m) {
            // In the Win32 API, message 5 is WM_SIZE, and its wParam gives the kind of resize.
            // Other kinds, such as minimize (wParam 1), fall through without saving.
            if (m.Msg == 5) {
                if ((int)m.WParam == 2)  //maximize
                {
                    // A maximize is saved at once, even while the form is still loading, because
                    // this branch does not check formLoadComplete.
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                }
                else if ((int)m.WParam == 0) //restore
                {
                    // A restore is saved only once loading is finished. Windows also sends a
                    // restored-size WM_SIZE while a window is first created and laid out, and
                    // without this check that early size would be stored.
                    if (formLoadComplete) {
                        Public.Class1.SaveFormSize(this, this.Width, this.Height);
                    }
                }
            }
            // Called for every message, handled or not, so the normal WinForms resize and paint
            // behaviour still runs after the size is saved.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Scans grid1's columns from index 0 and stores the first visible index in
        /// firstVisibleColIndex. For visible columns 2, 4 and 7 it stores 2. If none is visible,
        /// the field keeps whatever value it had.
        /// </summary>
        private void GetFirstVisibleColIndex() {
            for (int i = 0; i < grid1.Columns.Count; i++) {
                // Visible is already a bool, so Convert.ToBoolean passes it through unchanged. The
                // break stops at the first match.
                if (Convert.ToBoolean(grid1.Columns[i].Visible) == true) {
                    firstVisibleColIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the first visible column strictly after currentColIndex, or 0 if there is none.
        /// For example, with six columns where 0, 2 and 5 are visible, current 2 checks 3, 4 and 5
        /// and returns 5, while current 5 returns 0. The caller therefore wraps to column 0 even if
        /// that column is hidden.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex) {
            int nextColIndex = 0;
            // The loop reads Columns[i + 1], so the upper bound Count - 1 keeps the index in
            // range. A current index of -1 makes column 0 the first one checked.
            for (int i = currentColIndex; i < grid1.Columns.Count - 1; i++) {
                if (grid1.Columns[i + 1].Visible == true) {
                    nextColIndex = i + 1;
                    break;
                }
            }
            // A result of 0 means either that column 0 is next or that nothing was found. Callers
            // cannot tell the two apart from this value alone.
            return nextColIndex;
        }

        /// <summary>
        /// Returns the nearest visible column before currentColIndex, or 0 if none is found. With
        /// columns 0, 2 and 5 visible, current 5 checks 4, 3 and 2 and returns 2, while current 2
        /// checks only column 1 and returns 0.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex) {
            int prevColIndex = 0;
            // The condition i > 0 means column 0 is never examined; 0 comes back only through the
            // default. For current indexes of 0 or 1 the loop body does not run at all.
            for (int i = currentColIndex - 1; i > 0; i--) {
                if (grid1.Columns[i].Visible == true) {
                    prevColIndex = i;
                    break;
                }
            }
            // As in getNextVisibleColIndex, 0 serves as both a real index and the not-found
            // result.
            return prevColIndex;
        }

        /// <summary>
        /// Scans every column and keeps overwriting the result with each visible index it meets, so
        /// the highest visible index wins. With columns 0, 2 and 5 visible it returns 5.
        /// </summary>
        public int getLastVisibleColIndex() {
            int lastColIndex = 0;
            // There is no early exit, because the last visible column can only be known after all
            // columns are checked. The cost grows with the column count.
            for (int i = 0; i < grid1.Columns.Count; i++) {
                if (grid1.Columns[i].Visible == true) {
                    lastColIndex = i;
                }
            }
            // Returns 0 when no column is visible, the same value as when only column 0 is
            // visible.
            return lastColIndex;
        }
    }
}
