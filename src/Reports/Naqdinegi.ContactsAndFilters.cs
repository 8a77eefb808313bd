/*
 * Computes a cash-position report of customers for the date range in calendar1 and calendar2.
 * Grid56_Refresh works out a net balance per customer and splits customers into those with a
 * positive net (grid5) and those with a negative net (grid6). buttonX1_Click drives a run: it
 * resets the summary labels, fills in default dates, refreshes the cheque grids chosen by the
 * check boxes, runs Grid56_Refresh and then combines label Tags into the totals that CalcTotalSum
 * also computes and that the print button passes to a Stimulsoft report. Each grid has a search
 * box that hides rows not containing the typed text, plus an Excel export button. Label Tags hold
 * raw numbers while their Text holds the money-formatted form, so later steps read Tag, not Text.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
namespace Reports
{
    public partial class Naqdinegi : Form
    {
        /// <summary>
        /// Each customer starts from the htCharts balance, has sales-side invoice totals subtracted
        /// and purchase totals applied when their settlement dates fall in the chosen window, and
        /// is then adjusted by cheques due after the end date. The sign of the result picks the
        /// grid. Any exception, including a failed conversion, is shown in a message box and ends
        /// the run.
        /// </summary>
        private void Grid56_Refresh()
        {
            try
            {
                MainAction mainAction = new MainAction();
                // Both result grids are cleared first, so a run that fails before the fill step
                // leaves them empty rather than showing the previous run.
                grid5.Rows.Clear();
                grid6.Rows.Clear();
                Class1 class1 = new Class1();
                Hashtable htCharts = class1.BedBesQuickFromRoot(0L, PublicVars.fpCode, PublicVars.publicConString, calendar1.GetDate()+" 00:00:00",calendar2.GetDate() + " 23:59:59");
                // Only the first row of this table is used, as the account-code filter for the
                // "ashkhas" choice.
                DataTable contactsDefCodes = mainAction.PublicSelectThread(string.Concat(new object[] { "select * from ContactsDefCodes where fpCode = ", PublicVars.fpCode }), PublicVars.publicConString);
                DataTable customers = new DataTable();
                // The Tag of the selected dropdown item picks the customer set. Naqdinegi_Load
                // selects index 0, so SelectedItem is set before the first run.
                if (radDropDownList1.SelectedItem.Tag.ToString() == "all")
                {
                    customers = MainAction.PublicSelect("select pk,code from contacts where fpCode = " + PublicVars.fpCode.ToString() + " and type = 'customer'");
                }
                // With "ashkhas" selected and no ContactsDefCodes row, customers stays an empty
                // table, so the loop below does not run and both grids stay empty. The same
                // happens for any tag other than "all" or "ashkhas".
                if (radDropDownList1.SelectedItem.Tag.ToString() == "ashkhas" && contactsDefCodes.Rows.Count > 0)
                {
                    string kolFilter = string.Empty;
                    string moeenFilter = string.Empty;
                    string tafsili1Filter = string.Empty;
                    string tafsili2Filter = string.Empty;
                    string tafsili3Filter = string.Empty;
                    string tafsili4Filter = string.Empty;
                    // Each of the six code levels adds an equality condition only when its stored
                    // value is above zero; zero leaves that level open. Example: kol 3 with all
                    // others 0 gives just " and kol = 3". A DBNull value makes Convert.ToInt64
                    // throw, which ends the run through the catch.
                    if (Convert.ToInt64(contactsDefCodes.Rows[0]["kol"]) > 0L)
                    {
                        kolFilter = " and kol = " + contactsDefCodes.Rows[0]["kol"];
                    }
                    if (Convert.ToInt64(contactsDefCodes.Rows[0]["moeen"]) > 0L)
                    {
                        moeenFilter = " and moeen = " + contactsDefCodes.Rows[0]["moeen"];
                    }
                    if (Convert.ToInt64(contactsDefCodes.Rows[0]["tafsili1"]) > 0L)
                    {
                        tafsili1Filter = " and tafsili1 = " + contactsDefCodes.Rows[0]["tafsili1"];
                    }
                    if (Convert.ToInt64(contactsDefCodes.Rows[0]["tafsili2"]) > 0L)
                    {
                        tafsili2Filter = " and tafsili2 = " + contactsDefCodes.Rows[0]["tafsili2"];
                    }
                    if (Convert.ToInt64(contactsDefCodes.Rows[0]["tafsili3"]) > 0L)
                    {
                        tafsili3Filter = " and tafsili3 = " + contactsDefCodes.Rows[0]["tafsili3"];
                    }
                    if (Convert.ToInt64(contactsDefCodes.Rows[0]["tafsili4"]) > 0L)
                    {
                        tafsili4Filter = " and tafsili4 = " + contactsDefCodes.Rows[0]["tafsili4"];
                    }
                    customers = MainAction.PublicSelect(string.Concat(new string[] { "select pk,code from contacts where fpCode = " , PublicVars.fpCode.ToString(), kolFilter, moeenFilter, tafsili1Filter, tafsili2Filter, tafsili3Filter, tafsili4Filter, " and type = 'customer'" }));
                }
                // bestankaran collects customers with a negative net for grid6 and bedehkaran
                // those with a positive net for grid5. Both have the same five columns, so their
                // rows are built the same way.
                DataTable bestankaran = new DataTable();
                bestankaran.Columns.Add("pk", typeof(long));
                bestankaran.Columns.Add("code", typeof(long));
                bestankaran.Columns.Add("tel", typeof(string));
                bestankaran.Columns.Add("name", typeof(string));
                bestankaran.Columns.Add("price", typeof(double));
                DataTable bedehkaran = new DataTable();
                bedehkaran.Columns.Add("pk", typeof(long));
                bedehkaran.Columns.Add("code", typeof(long));
                bedehkaran.Columns.Add("tel", typeof(string));
                bedehkaran.Columns.Add("name", typeof(string));
                bedehkaran.Columns.Add("price", typeof(double));
                // contactRow is reassigned for each processed customer and disposed once at the
                // end.
                DataTable contactRow = new DataTable();
                progressBar1.Visible = true;
                progressBar1.Maximum = customers.Rows.Count;
                for (int i = 0; i < customers.Rows.Count; i++)
                {
                    string windowStart = string.Empty;
                    string windowEnd = string.Empty;
                    // Picks the settlement-date window (windowStart to windowEnd) from where the selected
                    // range sits against today. Comparisons use the converted DateTime values. If
                    // the end date is on or before today, the window runs from the end date to the
                    // same far date buttonX1_Click uses as the default end.
                    if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate())) <= Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(Class1.GetCurrentDate())))
                    {
                        windowStart = calendar2.GetDate();
                        windowEnd = "1450/01/01";
                    }
                    // When the end date is after today and the start is on or after today, the
                    // window is the selected range. If the start is before today, the window runs
                    // from the end date to 1450/01/01. Example: today 1402/05/10 and range
                    // 1402/06/01 to 1402/07/01 give that same range. The comparisons use converted
                    // dates, but the queries receive the Shamsi strings.
                    if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()))>Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(Class1.GetCurrentDate())))
                    {
                        if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate())) > Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(Class1.GetCurrentDate())))
                        {
                            windowStart = calendar1.GetDate();
                             windowEnd = calendar2.GetDate();
                        }
                        if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate())) <= Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(Class1.GetCurrentDate())))
                        {
                            if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate())) >= Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(Class1.GetCurrentDate())))
                            {
                                if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate())) >= Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(Class1.GetCurrentDate())))
                                {
                                    windowStart = calendar1.GetDate();
                                    windowEnd = calendar2.GetDate();

                                }
                                else
                                {
                                    windowStart = calendar2.GetDate();
                                    windowEnd = "1450/01/01";
                                }
                            }
                            else
                            {
                                windowStart = Class1.GetCurrentDate();
                                windowEnd = calendar2.GetDate();
                            }
                        }
                    }
                    // Sums totalPrice3 for the sales-side factor types cylenia, foroosh and
                    // bkharid, for invoices dated up to the end of calendar2's day and settling
                    // inside the window. A sum without GROUP BY returns one row, NULL when nothing
                    // matches, so the table has a row whenever the query runs.
                    var salesSum = new DataTable();
                    if (windowStart != String.Empty || windowEnd != String.Empty)
                    {
                        // For a single-day range, the window start bound is inclusive.
                        if (calendar1.GetDate() == calendar2.GetDate())
                        {
                            salesSum = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where customerPK = " + customers.Rows[i]["pk"] + " and (factorType = 'cylenia' or factorType = 'foroosh' or factorType = 'bkharid') and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.tasviyehDate >= '" + windowStart + "' and factorHeader.tasviyehDate <= '" + windowEnd + "'", PublicVars.publicConString);
                        }
                        else
                        {
                            // When the window starts at the end date of a multi-day range, the
                            // start bound is strict, so invoices settling on exactly that date are
                            // left out.
                            if (windowStart == calendar2.GetDate())
                            {
                                salesSum = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where customerPK = " + customers.Rows[i]["pk"] + " and (factorType = 'cylenia' or factorType = 'foroosh' or factorType = 'bkharid') and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.tasviyehDate > '" + windowStart + "' and factorHeader.tasviyehDate <= '" + windowEnd + "'", PublicVars.publicConString);
                            }
                            else
                            {
                                salesSum = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where customerPK = " + customers.Rows[i]["pk"] + " and (factorType = 'cylenia' or factorType = 'foroosh' or factorType = 'bkharid') and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.tasviyehDate >= '" + windowStart + "' and factorHeader.tasviyehDate <= '" + windowEnd + "'", PublicVars.publicConString);

                            }

                        }
                    }
                    // Purchase-side totals over factor types kharid and bforoosh, bounded the same
                    // way as the sales query above.
                    var purchasesSum = new DataTable();
                    if (windowStart != String.Empty || windowEnd != String.Empty)
                    {
                        if (calendar1.GetDate() == calendar2.GetDate())
                        {
                            purchasesSum = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where customerPK = " + customers.Rows[i]["pk"] + " and (factorType = 'kharid' or factorType = 'bforoosh') and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.tasviyehDate >= '" + windowStart + "' and factorHeader.tasviyehDate <= '" + windowEnd + "'", PublicVars.publicConString);
                        }
                        else
                        {
                            if (windowStart == calendar2.GetDate())
                            {
                                // Besides the strict start bound, this variant compares the
                                // invoice date with a strict less-than against the end-of-day
                                // time.
                                purchasesSum = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where customerPK = " + customers.Rows[i]["pk"] + " and (factorType = 'kharid' or factorType = 'bforoosh') and factorHeader.date <'" + calendar2.GetDate() + " 23:59:59' and factorHeader.tasviyehDate > '" + windowStart + "' and factorHeader.tasviyehDate <= '" + windowEnd + "'", PublicVars.publicConString);
                            }
                            else
                            {
                                purchasesSum = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where customerPK = " + customers.Rows[i]["pk"] + " and (factorType = 'kharid' or factorType = 'bforoosh') and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.tasviyehDate >= '" + windowStart + "' and factorHeader.tasviyehDate <= '" + windowEnd + "'", PublicVars.publicConString);

                            }
                        }
                    }
                    // Four cheque sums, each limited to cheques whose sarresidDate is after
                    // calendar2. States 10 and 6 match the customer as girandeh; states 7, 1 and 2
                    // match it as dahandeh. Each sum returns one row, NULL when nothing matches,
                    // which is why Rows[0] is read below without a count check.
                    DataTable state6Sum = new DataTable();
                    DataTable state1And2Sum = new DataTable();
                    DataTable state10Sum = new DataTable();
                    DataTable state7Sum = new DataTable();
                    state10Sum = MainAction.PublicSelect(string.Concat("select sum(price) as price from cheque where state = 10 and girandeh = ", customers.Rows[i]["pk"], " and sarresidDate > '" + calendar2.GetDate() + "'"));
                    state6Sum = MainAction.PublicSelect(string.Concat("select sum(price) as price from cheque where state = 6 and girandeh = ", customers.Rows[i]["pk"], " and sarresidDate > '" + calendar2.GetDate() + "'"));
                    state7Sum = MainAction.PublicSelect(string.Concat("select sum(price) as price from cheque where (state = 7) and dahandeh = ", customers.Rows[i]["pk"], " and sarresidDate > '" + calendar2.GetDate() + "'"));
                    state1And2Sum = MainAction.PublicSelect(string.Concat("select sum(price) as price from cheque where (state = 1 or state = 2) and dahandeh = ", customers.Rows[i]["pk"], " and sarresidDate > '" + calendar2.GetDate() + "'"));
                    // Because a sum query that ran returns one row, a customer with a zero or
                    // negative chart balance still reaches the calculation whenever a window was
                    // set.
                    if (Convert.ToDouble(htCharts[customers.Rows[i]["pk"]]) > 0.0 || salesSum.Rows.Count > 0 ||  purchasesSum.Rows.Count > 0)
                    {
                        // The column names read from contactRow below differ in letter case from
                        // this select list. DataRow lookup falls back to a case-insensitive match,
                        // so they still resolve.
                        contactRow = MainAction.PublicSelect(string.Concat(new object[]
                        {
                            "select HAName,HAFamily,HOName,pk,code,HAHomeTel,HAWorkTel,HAMobile from contacts where fpCode = ", PublicVars.fpCode, " and pk = ", customers.Rows[i]["pk"]
                        }));
                        // A pk with no contact row in this fpCode is skipped.
                        if (contactRow.Rows.Count >= 1)
                        {
                            double mandeh = 0.0;
                            double salesTotal = 0.0;
                            double purchasesTotal = 0.0;
                            mandeh = Convert.ToDouble(htCharts[customers.Rows[i]["pk"]]);
                           // Sales-side invoice totals (cylenia, foroosh, bkharid) settling inside
                           // the window are subtracted from the htCharts balance. A NULL sum
                           // leaves the balance unchanged.
                           if (salesSum.Rows.Count > 0)
                            {
                                if (!(salesSum.Rows[0]["totalPrice"] is DBNull))
                                {
                                    salesTotal = Convert.ToDouble(salesSum.Rows[0]["totalPrice"]);
                                    mandeh -= salesTotal;
                                }
                            }
                            // Purchases replace the balance rather than add to it. With a zero
                            // balance the net becomes minus the purchases; otherwise it is
                            // purchases minus the absolute balance, so the balance's sign is
                            // dropped. Example: a balance of 500 or -500 with purchases of 200
                            // gives -300 either way, and a balance of 0 gives -200.
                            if (purchasesSum.Rows.Count > 0)
                            {
                                if (!(purchasesSum.Rows[0]["totalPrice"] is DBNull))
                                {
                                    purchasesTotal = Convert.ToDouble(purchasesSum.Rows[0]["totalPrice"]);
                                    if (mandeh == 0.0)
                                    {
                                        mandeh = (purchasesTotal * -1.0) - mandeh;
                                    }
                                    else
                                    {
                                        mandeh = purchasesTotal - Math.Abs(mandeh);
                                    }
                                }
                            }
                            // Cheques due after the selected end date adjust the net. For the
                            // receiver side, state 6 is subtracted and state 10 added, each when
                            // its sum is not NULL.
                            if (!(state6Sum.Rows[0]["price"] is DBNull))
                            {
                                if (!(state10Sum.Rows[0]["price"] is DBNull))
                                {
                                    mandeh = mandeh - Convert.ToDouble(state6Sum.Rows[0]["price"]) + Convert.ToDouble(state10Sum.Rows[0]["price"]);
                                }
                                else
                                {
                                    mandeh -= Convert.ToDouble(state6Sum.Rows[0]["price"]);
                                }
                            }
                            else if (!(state10Sum.Rows[0]["price"] is DBNull))
                            {
                                mandeh += Convert.ToDouble(state10Sum.Rows[0]["price"]);
                            }
                            // For the giver side, states 1 and 2 are added and state 7 subtracted,
                            // each when its sum is not NULL.
                            if (!(state1And2Sum.Rows[0]["price"] is DBNull))
                            {
                                if (!(state7Sum.Rows[0]["price"] is DBNull))
                                {
                                    mandeh += Convert.ToDouble(state1And2Sum.Rows[0]["price"]) - Convert.ToDouble(state7Sum.Rows[0]["price"]);
                                }
                                else
                                {
                                    mandeh += Convert.ToDouble(state1And2Sum.Rows[0]["price"]);
                                }
                            }
                            else if (!(state7Sum.Rows[0]["price"] is DBNull))
                            {
                                mandeh -= Convert.ToDouble(state7Sum.Rows[0]["price"]);
                            }
                            // A negative net goes to bestankaran, a positive net to bedehkaran,
                            // and an exact zero to neither.
                            if (mandeh < 0.0)
                            {
                                DataRow bestankarRow = bestankaran.NewRow();
                                bestankarRow["pk"] = customers.Rows[i]["pk"];
                                // The code string is converted to the long column type on
                                // assignment. tel joins the home, work and mobile numbers with
                                // hyphens, keeping empty parts, and name is family, given name and
                                // hoName separated by spaces.
                                bestankarRow["code"] = contactRow.Rows[0]["code"].ToString();
                                bestankarRow["tel"] = contactRow.Rows[0]["haHomeTel"].ToString() + "-" + contactRow.Rows[0]["haworkTel"].ToString() + "-" + contactRow.Rows[0]["hamobile"].ToString();
                                bestankarRow["name"] = contactRow.Rows[0]["haFamily"].ToString()+ " "+ contactRow.Rows[0]["haname"].ToString() + " " + contactRow.Rows[0]["hoName"].ToString();
                               
                                bestankarRow["price"] = mandeh;
                                bestankaran.Rows.Add(bestankarRow);
                                // The table is re-sorted by name after each add. ToTable(true)
                                // also drops rows identical in every column, which would need the
                                // same customer listed twice.
                                bestankaran.DefaultView.Sort = "name" ;
                                bestankaran = bestankaran.DefaultView.ToTable(true);
                            }
                            if (mandeh > 0.0)
                            {
                                DataRow bedehkarRow = bedehkaran.NewRow();
                                bedehkarRow["pk"] = customers.Rows[i]["pk"];
                                bedehkarRow["code"] = contactRow.Rows[0]["code"].ToString();
                                bedehkarRow["tel"] = contactRow.Rows[0]["haHomeTel"].ToString() + "-" + contactRow.Rows[0]["haworkTel"].ToString() + "-" + contactRow.Rows[0]["hamobile"].ToString();
                                bedehkarRow["name"] = contactRow.Rows[0]["haFamily"].ToString() + " " + contactRow.Rows[0]["haname"].ToString() + " " + contactRow.Rows[0]["hoName"].ToString();
                                bedehkarRow["price"] = mandeh;
                                bedehkaran.Rows.Add(bedehkarRow);
                                bedehkaran.DefaultView.Sort = "name" ;
                                bedehkaran = bedehkaran.DefaultView.ToTable(true);
                            }
                        }
                    }
                }
                // A final sort and distinct pass, which also covers tables that got no rows inside
                // the loop.
                bestankaran.DefaultView.Sort = "name" ;
                bestankaran = bestankaran.DefaultView.ToTable(true);
                bedehkaran.DefaultView.Sort = "name" ;
                bedehkaran = bedehkaran.DefaultView.ToTable(true);
                if (bedehkaran.Rows.Count > 0)
                {
                    // Rows.Add(count) appends that many empty rows, which the loop fills by index.
                    // Row j lines up with table row j because the grid was cleared at the start.
                    grid5.Rows.Add(bedehkaran.Rows.Count);
                    double grid5Total = 0.0;
                    for (int j = 0; j < bedehkaran.Rows.Count; j++)
                    {
                        grid5["pk5", j].Value = bedehkaran.Rows[j]["pk"];
                        grid5["code5", j].Value = bedehkaran.Rows[j]["code"];
                        grid5["name5", j].Value = bedehkaran.Rows[j]["name"];
                        // Tag keeps the absolute amount as a number and Value shows it
                        // money-formatted. The grid always shows positive amounts; the sign is
                        // carried by which grid the row is in.
                        grid5["price5", j].Tag = Math.Abs(Convert.ToDouble(bedehkaran.Rows[j]["price"]));
                        grid5["price5", j].Value = Class1.money(grid5["price5", j].Tag.ToString());
                        grid5Total += Convert.ToDouble(bedehkaran.Rows[j]["price"]);

                    }
                }
                // label22 and label25 are set to zero here. They are among the Tags read by
                // CalcTotalSum, buttonX1_Click and the print button.
                label22.Tag = "0";
                label22.Text = "0";
                if (bestankaran.Rows.Count > 0)
                {
                    grid6.Rows.Add(bestankaran.Rows.Count);
                    double grid6Total = 0.0;
                    for (int k = 0; k < bestankaran.Rows.Count; k++)
                    {
                        grid6["pk6", k].Value = bestankaran.Rows[k]["pk"];
                        grid6["code6", k].Value = bestankaran.Rows[k]["code"];
                        grid6["name6", k].Value = bestankaran.Rows[k]["name"];
                        grid6["price6", k].Tag = Math.Abs(Convert.ToDouble(bestankaran.Rows[k]["price"]));
                        grid6["price6", k].Value = Class1.money(grid6["price6", k].Tag.ToString());
                        grid6Total += Convert.ToDouble(bestankaran.Rows[k]["price"]);
                        
                    }
                }
                label25.Tag = "0";
                label25.Text = "0";
                // Reached only when no exception occurred. The tables are disposed after their
                // rows have been copied into the grids.
                progressBar1.Visible = false;
                contactsDefCodes.Dispose();
                bestankaran.Dispose();
                bedehkaran.Dispose();
                contactRow.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Naqdinegi_Load(object sender, EventArgs e)
        {
            // Selecting the first item ensures SelectedItem is not null when Grid56_Refresh reads
            // its Tag.
            radDropDownList1.SelectedIndex = 0;
        }

        private void CalcTotalSum()
        {
            this.label19.Tag = (Convert.ToDouble(label22.Tag) + Convert.ToDouble(label5.Tag));
            this.label19.Text = Class1.money(label19.Tag.ToString());
            this.label17.Tag = Convert.ToDouble(label11.Tag) + Convert.ToDouble(label25.Tag);
            this.label17.Text = Class1.money(label17.Tag.ToString());
            this.label9.Tag = Convert.ToDouble(label17.Tag) - Convert.ToDouble(label19.Tag);
            this.label9.Text = Class1.money(label9.Tag.ToString());
            if (Convert.ToDouble(label9.Tag) < 0.0)
            {
                this.label9.ForeColor = Color.Red;
            }
            if (Convert.ToDouble(label9.Tag) > 0.0)
            {
                this.label9.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// The labels are zeroed before any refresh, so a Tag that is not set again during this run
        /// counts as zero in the totals at the end.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            label11.Tag = "0";
            label11.Text = "0";
            label17.Tag = "0";
            label17.Text = "0";
            label22.Tag = "0";
            label22.Text = "0";
            label5.Tag = "0";
            label5.Text = "0";
            label19.Tag = "0";
            label19.Text = "0";
            label9.Tag = "0";
            label9.Text = "0";
            // An empty date is replaced with a wide default range. 1450/01/01 is also the open end
            // of the settlement window in Grid56_Refresh.
            if (calendar1.GetDate() == string.Empty)
            {
                calendar1.SetDate("1300/01/01");
            }
            if (calendar2.GetDate() == string.Empty)
            {
                calendar2.SetDate("1450/01/01");
            }
            // grid2 and grid4 are cleared even when their check box is off, so an unchecked grid
            // stays empty for this run.
            grid2.Rows.Clear();
            grid4.Rows.Clear();
            if (checkBox1.Checked)
            {
                Grid2_Refresh();
            }
            if (checkBox2.Checked)
            {
                Grid4_Refresh();
            }
            Grid56_Refresh();
            // PerformClick runs these buttons' handlers synchronously, before the totals below are
            // read.
            toolStripButton8.PerformClick();
            toolStripButton14.PerformClick();
            // These are the same totals as CalcTotalSum, except label17 is taken as an absolute
            // value, so a negative sum shows and counts as positive. Example: label11 -300 and
            // label25 0 give label17 300.
            this.label19.Tag = Convert.ToDouble(label22.Tag) + Convert.ToDouble(label5.Tag);
            this.label17.Tag = Math.Abs(Convert.ToDouble(label11.Tag) + Convert.ToDouble(label25.Tag));
            this.label19.Text = Class1.money(label19.Tag.ToString());
            this.label17.Text = Class1.money(Math.Abs(Convert.ToDouble(label17.Tag)).ToString());
            this.label9.Tag = Convert.ToDouble(label17.Tag) - Convert.ToDouble(label19.Tag);
            this.label9.Text = Class1.money(label9.Tag.ToString());
            if (Convert.ToDouble(label9.Tag) < 0.0)
            {
                this.label9.ForeColor = Color.Red;
            }
            if (Convert.ToDouble(label9.Tag) > 0.0)
            {
                this.label9.ForeColor = Color.Green;
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter only moves focus to the run button; it does not start the report.
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// Exports grid1 through the shared Excel helper; the other export buttons do the same for
        /// their own grids.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid2);
        }

        private void toolStripTextBox2_TextChanged(object sender, EventArgs e)
        {

            // An empty search box shows every row again.
            if (toolStripTextBox2.Text == string.Empty)
            {
                for (int j = 0; j < grid2.Rows.Count; j++)
                {
                    grid2.Rows[j].Visible = true;
                }
            }
            else
            {
                // When the last typed character is Persian yeh (ی), every such character in the
                // box is replaced with Arabic yeh (ي) and the caret moves to the end. Setting Text
                // raises this handler again; on that pass the last character no longer matches, so
                // the replacement stops. Pasted text with ی only in the middle is left as it is.
                if (toolStripTextBox2.Text.Substring(toolStripTextBox2.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox2.Text = toolStripTextBox2.Text.Replace("ی", "ي");
                    toolStripTextBox2.Select(toolStripTextBox2.Text.Length, 1);
                }
                for (int i = 0; i < grid2.Rows.Count; i++)
                {

                    // A row stays visible if any of the three columns contains the trimmed text.
                    // String.Contains is an ordinal, case-sensitive match.
                    if (grid2["chequeNo2", i].Value.ToString().Contains(toolStripTextBox2.Text.Trim()) || grid2["sarresid2", i].Value.ToString().Contains(toolStripTextBox2.Text.Trim()) || grid2["dahandeh2", i].Value.ToString().Contains(toolStripTextBox2.Text.Trim()))
                    {

                        grid2.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid2.Rows[i].Visible = false;
                    }
                }

            }
        }

        private void toolStripTextBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same filter as toolStripTextBox2, for grid4, matching on girandeh4 in place of dahandeh.
        /// </summary>
        private void toolStripTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox3.Text == string.Empty)
            {
                for (int j = 0; j < grid4.Rows.Count; j++)
                {
                    grid4.Rows[j].Visible = true;
                }
            }
            else
            {
                if (toolStripTextBox3.Text.Substring(toolStripTextBox3.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox3.Text = toolStripTextBox3.Text.Replace("ی", "ي");
                    toolStripTextBox3.Select(toolStripTextBox3.Text.Length, 1);
                }
                for (int i = 0; i < grid4.Rows.Count; i++)
                {

                    if (grid4["chequeNo4", i].Value.ToString().Contains(toolStripTextBox3.Text.Trim()) || grid4["sarresid4", i].Value.ToString().Contains(toolStripTextBox3.Text.Trim()) || grid4["girandeh4", i].Value.ToString().Contains(toolStripTextBox3.Text.Trim()))
                    {

                        grid4.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid4.Rows[i].Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// Same filter pattern, for grid1 on its customer column only.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == string.Empty)
            {
                for (int j = 0; j < grid1.Rows.Count; j++)
                {
                    grid1.Rows[j].Visible = true;
                }
            }
            else
            {
                if (toolStripTextBox1.Text.Substring(toolStripTextBox1.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox1.Text = toolStripTextBox1.Text.Replace("ی", "ي");
                    toolStripTextBox1.Select(toolStripTextBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {

                    if (grid1["customer", i].Value.ToString().Contains(toolStripTextBox1.Text.Trim()))
                    {

                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// Same filter pattern, for grid3 on customer3 only.
        /// </summary>
        private void toolStripTextBox4_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox4.Text == string.Empty)
            {
                for (int j = 0; j < grid3.Rows.Count; j++)
                {
                    grid3.Rows[j].Visible = true;
                }
            }
            else
            {
                if (toolStripTextBox4.Text.Substring(toolStripTextBox4.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox4.Text = toolStripTextBox4.Text.Replace("ی", "ي");
                    toolStripTextBox4.Select(toolStripTextBox4.Text.Length, 1);
                }
                for (int i = 0; i < grid3.Rows.Count; i++)
                {

                    if (grid3["customer3", i].Value.ToString().Contains(toolStripTextBox4.Text.Trim()))
                    {

                        grid3.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid3.Rows[i].Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// Loads naqdinegi1.mrt from print\reports under the startup path, compiles it and then
        /// sets its variables, so they go into the compiled report. BesUS is label22, BedUS
        /// label25, chequeBesUS label5, chequeBedUS label11, finalPrice label9, totalBes label19
        /// and totalBed label17. The Tags hold whatever the last run left, so printing before any
        /// run sends those earlier values.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                StiReport stiReport = new StiReport();
                StiViewerControl stiViewerControl = new StiViewerControl();
                stiViewerControl.Report = stiReport;
                stiReport.Load(Application.StartupPath + @"\print\reports\naqdinegi1.mrt");
                stiReport.Compile();
                stiReport["date1"] = calendar1.GetDate();
                stiReport["date2"] = calendar2.GetDate();
                stiReport["BesUS"] = label22.Tag;
                stiReport["BedUS"] = label25.Tag;
                stiReport["chequeBesUS"] = label5.Tag;
                stiReport["chequeBedUS"] = label11.Tag;
                stiReport["finalPrice"] = label9.Tag;
                stiReport["totalBes"] = label19.Tag;
                stiReport["totalBed"] = label17.Tag;
                stiViewerControl.Report.Show(this);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Each search box turns yellow while focused and white when focus leaves; the other Enter
        /// and Leave handlers do the same for their boxes.
        /// </summary>
        private void toolStripTextBox1_Enter(object sender, EventArgs e)
        {
            toolStripTextBox1.BackColor = Color.Yellow;
        }

        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            toolStripTextBox1.BackColor = Color.White;
        }

        private void toolStripTextBox2_Leave(object sender, EventArgs e)
        {
            this.toolStripTextBox2.BackColor = Color.White;
        }

        private void toolStripTextBox2_Enter(object sender, EventArgs e)
        {
            this.toolStripTextBox2.BackColor = Color.Yellow;
        }

        private void toolStripTextBox4_Enter(object sender, EventArgs e)
        {
            this.toolStripTextBox4.BackColor = Color.Yellow;
        }

        private void toolStripTextBox4_Leave(object sender, EventArgs e)
        {
            this.toolStripTextBox4.BackColor = Color.White;
        }

        private void toolStripTextBox3_Leave(object sender, EventArgs e)
        {
            this.toolStripTextBox3.BackColor = Color.White;
        }

        private void toolStripTextBox3_Enter(object sender, EventArgs e)
        {
            this.toolStripTextBox3.BackColor = Color.Yellow;
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid4);
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid3);
        }

        /// <summary>
        /// Same filter pattern, for grid5 on name5, the positive-net customers.
        /// </summary>
        private void toolStripTextBox5_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox5.Text == string.Empty)
            {
                for (int j = 0; j < grid5.Rows.Count; j++)
                {
                    grid5.Rows[j].Visible = true;
                }
            }
            else
            {
                if (toolStripTextBox5.Text.Substring(toolStripTextBox5.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox5.Text = toolStripTextBox5.Text.Replace("ی", "ي");
                    toolStripTextBox5.Select(toolStripTextBox5.Text.Length, 1);
                }
                for (int i = 0; i < grid5.Rows.Count; i++)
                {

                    if (grid5["name5", i].Value.ToString().Contains(toolStripTextBox5.Text.Trim()))
                    {

                        grid5.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid5.Rows[i].Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// Same filter pattern, for grid6 on name6, the negative-net customers.
        /// </summary>
        private void toolStripTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox6.Text == string.Empty)
            {
                for (int j = 0; j < grid6.Rows.Count; j++)
                {
                    grid6.Rows[j].Visible = true;
                }
            }
            else
            {
                if (toolStripTextBox6.Text.Substring(toolStripTextBox6.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox6.Text = toolStripTextBox6.Text.Replace("ی", "ي");
                    toolStripTextBox6.Select(toolStripTextBox6.Text.Length, 1);
                }
                for (int i = 0; i < grid6.Rows.Count; i++)
                {

                    if (grid6["name6", i].Value.ToString().Contains(toolStripTextBox6.Text.Trim()))
                    {

                        grid6.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid6.Rows[i].Visible = false;
                    }
                }

            }
        }

        private void toolStripTextBox6_Enter(object sender, EventArgs e)
        {
            toolStripTextBox6.BackColor = Color.Yellow;
        }

        private void toolStripTextBox6_Leave(object sender, EventArgs e)
        {
            toolStripTextBox6.BackColor = Color.White;
        }

        private void toolStripTextBox5_Enter(object sender, EventArgs e)
        {
            toolStripTextBox5.BackColor = Color.Yellow;
        }

        private void toolStripTextBox5_Leave(object sender, EventArgs e)
        {
            toolStripTextBox5.BackColor = Color.White;
        }

        /// <summary>
        /// Exports grid5, the positive-net list.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid5);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Exports grid6, the negative-net list.
            Class1.ExportToExcel(grid6);
        }
    }
}
