/*
 * Shows one summary figure per tile: StartGetInfo saves a source key and date range, shows the
 * header, starts timer1 and then a worker thread running GetInfo. GetInfo picks its branch by
 * comparing the key with fixed strings and queries the database through MainAction. It writes
 * formatted text into result and only then sets actionEnded. timer1_Tick runs every second on the
 * UI thread: it advances the progress bar until actionEnded is true, then copies result into
 * textBox2 and stops. The worker never touches controls, so these two fields are the only handoff
 * between the threads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Threading;
using System.Timers;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Security.Cryptography;
using Reports;
using System.Collections.Generic;
using Public;
using static Public.PublicVars;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace WindowsFormsControlLibrary1.KF.Reports1
{
  public class MngRep1 : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Set by the constructor, so it always refers to the most recently constructed tile.
    /// </summary>
    public static MngRep1 _instance;

    /// <summary>
    /// Thread from the latest StartGetInfo call; each call replaces it, and AbortThread acts on it.
    /// </summary>
    Thread trd;

    public MngRep1()
    {
      _instance = this;
        // The InitializeComponent() call is required for Windows Forms designer support.
        InitializeComponent();
    }


    /// <summary>
    /// Written by the worker thread and polled by timer1_Tick; result must be assigned before this
    /// becomes true.
    /// </summary>
    private bool actionEnded = false;
    /// <summary>
    /// Text for textBox2: a money string, or font-tagged text for the profit/loss key.
    /// </summary>
    private string result = string.Empty;
    /// <summary>
    /// Copies of the StartGetInfo arguments, kept in fields so the worker thread can read them.
    /// </summary>
    private string calcSource1;
    private string startDate1;
    private string endDate1;


    /// <summary>
    /// Timer and display are reset before the thread starts, so the first tick can't show an
    /// earlier result. A key that matches no branch in GetInfo never sets actionEnded, so the tile
    /// keeps cycling the progress bar.
    /// </summary>
    public void StartGetInfo(string calcSource , string startDate, string endDate, string headerText)
    {
      this.actionEnded = false;
      this.textBox2.Text = string.Empty;
      calcSource1 = calcSource;
      startDate1 = startDate;
      endDate1 = endDate;
      this.textBox1.Text = headerText;
      this.progressBar1.Visible = true;
      this.progressBar1.Maximum = 100;
      this.progressBar1.Value = 1;
      this.timer1.Start();

      trd = new Thread(() => this.GetInfo());
      trd.Start();
    }

    public void AbortThread()
    {
      trd.Abort();
    }



    /// <summary>
    /// Stretches the progress bar to the strip each time the strip resizes; ProgressFullSize
    /// applies the same width on request.
    /// </summary>
    private void statusStrip1_SizeChanged(object sender, System.EventArgs e)
    {
      this.progressBar1.Width = this.statusStrip1.Width;
    }

    public void ProgressFullSize()
    {
      this.progressBar1.Width = this.statusStrip1.Width;
    }

    /// <summary>
    /// Doubles single quotes so the date strings can sit inside quoted SQL literals, e.g. a'b
    /// becomes a''b; null stays null and concatenates as empty text.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Runs on the worker thread. The branches are independent ifs on distinct literals, so at most
    /// one runs. Each one that runs ends by setting actionEnded. Fields shared across branches are
    /// fpCode and publicConString from PublicVars.
    /// </summary>
    private void GetInfo()
    {
      Public.DBManagement.MainAction ma1 = new Public.DBManagement.MainAction();
      DataTable dt = new DataTable();

      // Sums totalPrice2 over invoice lines whose header is of the given type, in this fiscal
      // scope and inclusive date range. Dates compare as text, so they need the same zero-padded
      // year/month/day layout as the literals further down. SUM without GROUP BY returns a single
      // row.
      if (calcSource1 == "foroosh")
      {
        dt = ma1.PublicSelectThread("select sum(totalPrice2) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') and factorHeader.fpcode = " + fpCode + " and factorHeader.date >= '" + SqlText(startDate1) + "' and factorHeader.Date <= '" + SqlText(endDate1) + "'", publicConString);
        if (dt.Rows.Count > 0)
        {
          result = Public.Class1.money(dt.Rows[0]["totalPrice"].ToString());
          actionEnded = true;
        }
      }

      // Same query shape as the sales branch, with a single invoice type; the next two branches
      // repeat it for the other two types.
      if (calcSource1 == "kharid")
      {
        dt = ma1.PublicSelectThread("select sum(totalPrice2) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'kharid' and factorHeader.date >= '" + SqlText(startDate1) + "' and factorHeader.fpcode = " + fpCode + " and factorHeader.Date <= '" + SqlText(endDate1) + "'", publicConString);
        if (dt.Rows.Count > 0)
        {
          result = Public.Class1.money(dt.Rows[0]["totalPrice"].ToString());
          actionEnded = true;
        }
      }

      if (calcSource1 == "bkharid")
      {
        dt = ma1.PublicSelectThread("select sum(totalPrice2) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'bkharid' and factorHeader.fpcode = " + fpCode + " and factorHeader.date >= '" + SqlText(startDate1) + "' and factorHeader.Date <= '" + SqlText(endDate1) + "'", publicConString);
        if (dt.Rows.Count > 0)
        {
          result = Public.Class1.money(dt.Rows[0]["totalPrice"].ToString());
          actionEnded = true;
        }
      }

      if (calcSource1 == "bforoosh")
      {
        dt = ma1.PublicSelectThread("select sum(totalPrice2) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'bforoosh' and factorHeader.fpcode = " + fpCode + " and factorHeader.date >= '" + SqlText(startDate1) + "' and factorHeader.Date <= '" + SqlText(endDate1) + "'", publicConString);
        if (dt.Rows.Count > 0)
        {
          result = Public.Class1.money(dt.Rows[0]["totalPrice"].ToString());
          actionEnded = true;
        }
      }

        if (calcSource1 == "bedehkaran")
        {          
          Public.Class1 sndb2 = new Public.Class1();
          Hashtable ht = sndb2.BedBesQuickFromRoot(0, Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
          Public.DBManagement.MainAction tmpma = new Public.DBManagement.MainAction();

          dt = tmpma.PublicSelectThread("select pk from contacts where fpCode = " + Public.PublicVars.fpCode + " and type = 'customer'", Public.PublicVars.publicConString);

          System.Data.DataTable dt2 = new System.Data.DataTable();
          dt2.Columns.Add("price", typeof(System.Double));

          System.Data.DataTable dt3 = new System.Data.DataTable();

          double tempPrice = 0;

          for (int i = 0; i < dt.Rows.Count; i++)
          {
            if (Convert.ToDouble(ht[dt.Rows[i]["pk"]]) > 0)
            {
              dt3 = tmpma.PublicSelectThread("select HAName,HAFamily,HOName,pk,code,HAHomeTel,HAWorkTel,HAMobile from contacts where fpCode = " + fpCode + " and pk = " + dt.Rows[i]["pk"].ToString(), publicConString);

              if (dt3.Rows.Count < 1)
              {
                continue;
              }

              System.Data.DataRow dr2 = dt2.NewRow();
              dr2["price"] = ht[dt.Rows[i]["pk"]];
              dt2.Rows.Add(dr2);

              if (Convert.ToDouble(ht[dt.Rows[i]["pk"]]) > 0)
              {
                tempPrice = tempPrice + Convert.ToDouble((ht[dt.Rows[i]["pk"]]));
              }

            }
          }
          this.result = Public.Class1.money(tempPrice.ToString());          
          this.actionEnded = true;
        }



        // Mirror of the previous branch for negative balances; the sum is shown as its absolute
        // value. Example: -200 and -50 give -250, shown as 250.
        if (calcSource1 == "bestankaran")
        {
          Public.Class1 sndb2 = new Public.Class1();
          Hashtable ht = sndb2.BedBesQuickFromRoot(0, Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
          Public.DBManagement.MainAction tmpma = new Public.DBManagement.MainAction();

          dt = tmpma.PublicSelectThread("select pk from contacts where fpCode = " + Public.PublicVars.fpCode + " and type = 'customer'", Public.PublicVars.publicConString);

          System.Data.DataTable dt2 = new System.Data.DataTable();
          dt2.Columns.Add("price", typeof(System.Double));

          System.Data.DataTable dt3 = new System.Data.DataTable();

          double tempPrice = 0;

          for (int i = 0; i < dt.Rows.Count; i++)
          {
            if (Convert.ToDouble(ht[dt.Rows[i]["pk"]]) < 0)
            {
              dt3 = tmpma.PublicSelectThread("select HAName,HAFamily,HOName,pk,code,HAHomeTel,HAWorkTel,HAMobile from contacts where fpCode = " + fpCode + " and pk = " + dt.Rows[i]["pk"].ToString(), publicConString);

              if (dt3.Rows.Count < 1)
              {
                continue;
              }

              System.Data.DataRow dr2 = dt2.NewRow();
              dr2["price"] = ht[dt.Rows[i]["pk"]];
              dt2.Rows.Add(dr2);

              tempPrice = tempPrice + Convert.ToDouble((ht[dt.Rows[i]["pk"]]));
            }
          }
          this.result = Public.Class1.money(Math.Abs(tempPrice).ToString());
          this.actionEnded = true;
        }


        if (calcSource1 == "mojoodibank")
        {
          string accessPart1 = string.Empty;

          // When this check returns true, accessPart1 stays empty and every bank in the fiscal
          // scope is read; otherwise the user's permitted bank pks restrict the query.
          if (Public.Class1.UserHasBankAccess_NobodyHasAccessDefault())
          {
          }
          else
          {
            ArrayList banks = new ArrayList();

            banks = Public.Class1.UserHasBankAccess_BankList(Convert.ToInt64(Public.PublicVars.userPK));

            // One bank yields " and pk = 5"; several yield " and ( pk = 5 or pk = 7)". An empty
            // list matches no bank.
            if (banks.Count == 0)
            {
              accessPart1 = " and 1 = 0";
            }
            else if (banks.Count == 1)
            {
              accessPart1 = " and pk = " + banks[0]?.ToString();
            }
            else
            {
              accessPart1 = " and (";

              for (int i = 0; i < banks.Count; i++)
              {
                if (i == 0)
                {
                  accessPart1 = accessPart1 + " pk = " + banks[i]?.ToString();
                }
                else
                {
                  accessPart1 = accessPart1 + " or pk = " + banks[i]?.ToString();
                }
              }

              accessPart1 = accessPart1 + ")";
            }
          }

          Public.DBManagement.MainAction ma2 = new Public.DBManagement.MainAction();

          // accessPart1 is appended straight after the fpCode condition, so it must begin with "
          // and".
          dt = ma2.PublicSelectThread("select * from bank1  where fpCode = " + Public.PublicVars.fpCode + " " + accessPart1 + " order by name", Public.PublicVars.publicConString);

          // With no banks, result is set to zero before actionEnded is set below.
          if (dt.Rows.Count < 1)
          {
            result = Public.Class1.money("0");
          }
          else
          {
            double dahkol = 0;


            double tmpPrice = 0;

            // Each bank's ledger balance is computed from its six account codes over a wide fixed
            // range. The test passes for values below zero, so only negative balances are summed,
            // then shown as absolute. Example: -1000, 400 and -250 give 1250.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
              Public.Class1 scls = new Public.Class1();
              tmpPrice = scls.BedBesStatusWithCodesBankThread(Convert.ToInt64(dt.Rows[i]["kol"]),
                Convert.ToInt64(dt.Rows[i]["moeen"]), Convert.ToInt64(dt.Rows[i]["tafsili1"]), Convert.ToInt64(dt.Rows[i]["tafsili2"]),
                Convert.ToInt64(dt.Rows[i]["tafsili3"]), Convert.ToInt64(dt.Rows[i]["tafsili4"]), "1300/01/01", "1450/01/01");

              if (!(tmpPrice > 0 || tmpPrice == 0))
              {
                dahkol = dahkol + tmpPrice;
              }
            }

            result = Public.Class1.money(Math.Abs(dahkol).ToString());
          }

          this.actionEnded = true;
        }

        // Same calculation as the bank branch over the evbera table. It uses PublicSelect without
        // a connection string and applies no user access filter.
        if (calcSource1 == "mojoodisandoq")
        {
          dt = Public.DBManagement.MainAction.PublicSelect("select * from evbera  where fpCode = " + Public.PublicVars.fpCode + " order by name");

          if (dt.Rows.Count < 1)
          {
            result = Public.Class1.money("0");
          }
          else
          {
            double dahkol = 0;

            double tmpPrice = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
              Public.Class1 scls = new Public.Class1();
              tmpPrice = scls.BedBesStatusWithCodesEvberaThread(Convert.ToInt64(dt.Rows[i]["kol"]),
                Convert.ToInt64(dt.Rows[i]["moeen"]), Convert.ToInt64(dt.Rows[i]["tafsili1"]), Convert.ToInt64(dt.Rows[i]["tafsili2"]),
                Convert.ToInt64(dt.Rows[i]["tafsili3"]), Convert.ToInt64(dt.Rows[i]["tafsili4"]), "1300/01/01", "1450/01/01");

              if (!(tmpPrice > 0 || tmpPrice == 0))
              {
                dahkol = dahkol + tmpPrice;
              }
            }

            result = Public.Class1.money(Math.Abs(dahkol).ToString());

          }

          this.actionEnded = true;
        }



        // The sign of the calculated amount picks the display: green tagged text when positive,
        // red tagged text when negative, with the signed amount passed to money unchanged. Zero
        // gives fixed untagged text.
        if (calcSource1 == "sz")
        {
            Reports.SoodoZian.SoodoZianCalc s1 = new Reports.SoodoZian.SoodoZianCalc(startDate1, endDate1, 1, "");
            double tmp = s1.calc(true); 
            
          if (tmp > 0)
          {
            this.result = "<font color='green'>" + Public.Class1.money(tmp.ToString()) + " سود</font>" ;
          }


          if (tmp < 0)
          {
            this.result = "<font color='red'>" + Public.Class1.money(tmp.ToString()) + " زیان</font>";
          }


          if (tmp == 0)
          {
            this.result = "بدون سود و زیان";
          }

          this.actionEnded = true;
        }


        // Copies type-1 products into a four-column table and passes it, with all depots, to
        // CardexMR1 for the date range. The result is rounded and shown as an absolute value.
        // Writing "barcode" reaches the barCode column because DataColumn lookup falls back to a
        // case-insensitive match.
        if (calcSource1 == "anbarprice")
        {
          System.Data.DataTable dt2 = new System.Data.DataTable();
          dt2.Columns.Add("PK", typeof(System.Int64));
          dt2.Columns.Add("name", typeof(string));
          dt2.Columns.Add("serialNo", typeof(string));
          dt2.Columns.Add("barCode", typeof(string));


          dt = ma1.PublicSelectThread("select * from products where fpCode = " + Public.PublicVars.fpCode + " and type = 1",
            Public.PublicVars.publicConString);

          if (dt.Rows.Count > 0)
          {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
              DataRow dr = dt2.NewRow();
              dr["PK"] = dt.Rows[i]["pk"];
              dr["name"] = dt.Rows[i]["name"];
              dr["serialNo"] = dt.Rows[i]["serialNo"];
              dr["barcode"] = dt.Rows[i]["barcode"];
              dt2.Rows.Add(dr);
            }
          }

          Public.Class1 cls = new Public.Class1();

          DataTable depos = new DataTable();

          depos = cls.GetAllDepos();

          Reports.Cardex.CardexMR1 c1 = new Reports.Cardex.CardexMR1(startDate1, endDate1, dt2, depos);
          double ttt = c1.getInfo(true);
          
          result = Public.Class1.money(Math.Abs(Math.Round(ttt)).ToString());
          actionEnded = true;
        }

        // Delegates the whole total to GetTotalHazineh for the date range.
        if (calcSource1 == "hazineh")
        {
          Public.Class1 cls = new Public.Class1();
          result = Public.Class1.money(cls.GetTotalHazineh(startDate1 , endDate1).ToString());
          actionEnded = true;
        }

        // Adds the price of every state-6 cheque in the fiscal scope, with no date filter. The
        // left join only brings in contact names, which the sum doesn't use.
        if (calcSource1 == "chequeus")
        {
          double tmpSum = 0;
          dt = ma1.PublicSelectThread("select cheque.number,cheque.sarresidDate,cheque.state,cheque.price,contacts.haname,contacts.honame,contacts.hafamily from cheque left join contacts on contacts.pk = cheque.girandeh where cheque.fpCode = " + fpCode + " and (state = 6)", publicConString);
          if (dt.Rows.Count > 0)
          {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
              tmpSum = tmpSum + Convert.ToDouble(dt.Rows[i]["price"]);
            }
          }

          result = Public.Class1.money( tmpSum.ToString() );
          actionEnded = true;
        }

        // Adds cheques in state 1 or 2 due on or before endDate1; startDate1 plays no part here.
        if (calcSource1 == "chequecustomer")
        {
          double tmpSum = 0;
          dt = ma1.PublicSelectThread("select cheque.number,cheque.sarresidDate,cheque.state,cheque.price,contacts.haname,contacts.honame,contacts.hafamily from cheque left join contacts on contacts.pk = cheque.dahandeh where cheque.fpCode = " + fpCode + " and sarresidDate <= '" + SqlText(endDate1) + "' and (state = 1 or state = 2)", publicConString);
          if (dt.Rows.Count > 0)
          {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
              tmpSum = tmpSum + Convert.ToDouble(dt.Rows[i]["price"]);
            }
          }
          result = Public.Class1.money(tmpSum.ToString());
          actionEnded = true;
        }



        

      // If the chosen branch never reassigned dt, this disposes the empty table created at the
      // start.
      dt.Dispose();
    }

    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {

    }

    

    /// <summary>
    /// The bar moves one step per second and wraps: a value of 99 becomes 100, and on the next tick
    /// 100 is reset to 1 and then becomes 2.
    /// </summary>
    private void timer1_Tick(object sender, System.EventArgs e)
    {
      // StartGetInfo resets actionEnded to false, so a later run shows its result only once the
      // new thread has finished.
      if (this.actionEnded == true)
      {
        this.textBox2.Text = result;
        this.progressBar1.Visible = false;
        this.panelEx3.Visible = false;

        this.timer1.Stop();
      }
      else
      {
        if (this.progressBar1.Value > 99)
        {
          this.progressBar1.Value = 1;
        }

        this.progressBar1.Value = this.progressBar1.Value + 1;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Ticks every 1000 ms; started by StartGetInfo and stopped by timer1_Tick once the result is
    /// shown.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    private DevComponents.DotNetBar.PanelEx panelEx1;
    /// <summary>
    /// Large right-to-left label that receives result; textBox1 below holds the header text.
    /// </summary>
    private DevComponents.DotNetBar.Controls.ReflectionLabel textBox2;
    private DevComponents.DotNetBar.PanelEx panelEx3;
    private System.Windows.Forms.StatusStrip statusStrip1;
    /// <summary>
    /// Lives in statusStrip1 inside panelEx3; both are hidden once the result appears.
    /// </summary>
    private System.Windows.Forms.ToolStripProgressBar progressBar1;
    private DevComponents.DotNetBar.PanelEx panelEx2;
    private DevComponents.DotNetBar.Controls.ReflectionLabel textBox1;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Designer layout: panelEx2 with the header is docked at the top, panelEx3 with the status
    /// strip at the bottom, and textBox2 fills the rest. It also wires the strip's SizeChanged and
    /// the timer's Tick handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MngRep1));
      this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
      this.textBox2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
      this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
      this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
      this.textBox1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.panelEx1.SuspendLayout();
      this.panelEx3.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.panelEx2.SuspendLayout();
      this.SuspendLayout();
      // panelEx1
      this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.panelEx1.Controls.Add(this.textBox2);
      this.panelEx1.Controls.Add(this.panelEx3);
      this.panelEx1.Controls.Add(this.panelEx2);
      this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelEx1.Location = new System.Drawing.Point(0, 0);
      this.panelEx1.Name = "panelEx1";
      this.panelEx1.Size = new System.Drawing.Size(170, 137);
      this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx1.Style.GradientAngle = 90;
      this.panelEx1.TabIndex = 0;
      this.panelEx1.Text = "panelEx1";
      // textBox2
      this.textBox2.BackColor = System.Drawing.Color.White;
      this.textBox2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.textBox2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.textBox2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
      this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBox2.Font = new System.Drawing.Font("B Traffic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.textBox2.Location = new System.Drawing.Point(0, 54);
      this.textBox2.Name = "textBox2";
      this.textBox2.ReflectionEnabled = false;
      this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.textBox2.Size = new System.Drawing.Size(170, 59);
      this.textBox2.TabIndex = 4;
      // panelEx3
      this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.panelEx3.Controls.Add(this.statusStrip1);
      this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelEx3.Location = new System.Drawing.Point(0, 113);
      this.panelEx3.Name = "panelEx3";
      this.panelEx3.Size = new System.Drawing.Size(170, 24);
      this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx3.Style.GradientAngle = 90;
      this.panelEx3.TabIndex = 0;
      this.panelEx3.Text = "panelEx3";
      // statusStrip1
      this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
      this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar1});
      this.statusStrip1.Location = new System.Drawing.Point(0, 1);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(170, 23);
      this.statusStrip1.SizingGrip = false;
      this.statusStrip1.TabIndex = 0;
      this.statusStrip1.Text = "statusStrip1";
      this.statusStrip1.SizeChanged += new System.EventHandler(this.statusStrip1_SizeChanged);
      // progressBar1
      this.progressBar1.AutoToolTip = true;
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(165, 17);
      // panelEx2
      this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.panelEx2.Controls.Add(this.textBox1);
      this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelEx2.Location = new System.Drawing.Point(0, 0);
      this.panelEx2.Name = "panelEx2";
      this.panelEx2.Size = new System.Drawing.Size(170, 54);
      this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx2.Style.GradientAngle = 90;
      this.panelEx2.TabIndex = 0;
      this.panelEx2.Text = "panelEx2";
      // textBox1
      this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.textBox1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.textBox1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.textBox1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
      this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBox1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.textBox1.ForeColor = System.Drawing.Color.White;
      this.textBox1.Location = new System.Drawing.Point(0, 0);
      this.textBox1.Name = "textBox1";
      this.textBox1.ReflectionEnabled = false;
      this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.textBox1.Size = new System.Drawing.Size(170, 54);
      this.textBox1.TabIndex = 1;
      // timer1
      this.timer1.Interval = 1000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // MngRep1
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelEx1);
      this.Name = "MngRep1";
      this.Size = new System.Drawing.Size(170, 137);
      this.panelEx1.ResumeLayout(false);
      this.panelEx3.ResumeLayout(false);
      this.panelEx3.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.panelEx2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
