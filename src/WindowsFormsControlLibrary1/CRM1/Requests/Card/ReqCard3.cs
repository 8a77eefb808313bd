/*
 * Shows one stage of a request pipeline as a card: a header label with the stage title, lead count
 * and, for stages 3–5, a money total, then a search box, a paged list of ReqCard1 cards, and
 * previous/next buttons. GetInfoLoad stores the filters and calls GetInfo, which queries the
 * database for the chosen stage and fills lead. GetInfo then copies lead into the sorted list
 * lead1 and sets the page box to 1. The page box's TextChanged handler builds the ReqCard1 cards
 * for the current page from lead1 and works out the page count. Typing in the search box rebuilds
 * the SQL search clause, reruns GetInfo and forces the page to redraw.
 */
using Public;
using Public.DBManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1.CRM1.Requests.Card
{
    public partial class ReqCard3 : UserControl
    {
        #region class
        /// <summary>
        /// SQL fragment that GetInfo appends to each of its queries. It starts with " and (", so it
        /// can follow the other conditions. It is empty when the search box is empty, and
        /// searchBoxTxt_TextChanged rebuilds it on every keystroke.
        /// </summary>
        string searchQuery1 = string.Empty;
        string searchQuery2 = string.Empty;

        /// <summary>
        /// Filter state set by GetInfoLoad and read by every GetInfo run, including the runs
        /// started by the search box. A value of -1 in tarhKarPK1 or userPK1 turns that filter off.
        /// levelNumber1 picks the stage: 1, 2, or 3–5. With any other value no query runs and no
        /// header is set.
        /// </summary>
        long tarhKarPK1;
        long levelNumber1;
        string levelName1;
        long userPK1;
        string startDateTime1;
        string endDateTime1;
        /// <summary>
        /// lead is cleared and refilled by each GetInfo. lead1 is its sorted copy, and it is the
        /// only list the paging code reads.
        /// </summary>
        List<Lead> lead = new List<Lead>();
        List<Lead> lead1 = new List<Lead>();
        /// <summary>
        /// Number of leads added for levels 1 and 2. SetHeaderName falls back to it when it is
        /// passed a count of 0.
        /// </summary>
        int count1 = 0;

        /// <summary>
        /// Builds the lead list for the stage in levelNumber1. Levels 1–2 query tasks with no
        /// linked factor header and filter the rows in memory. Levels 3–5 classify each session by
        /// the types of its factor headers and add up a price total. Each branch finishes by
        /// writing the header.
        /// </summary>
        private void GetInfo()
        {
            lead.Clear();
            DataTable dt = new DataTable();
            DataTable factorHeader = new DataTable();
            DataTable exPK = new DataTable();
            DataTable factorBody = new DataTable();
            DataTable users = new DataTable();
            MainAction ma = new MainAction();
            Class1 class1 = new Class1();
            count1 = 0;


            string query1 = string.Empty;

            // Request filter. If tarhKarPK1 is not -1, this clause limits rows to one requestPK.
            if (tarhKarPK1 == -1)
            {
            }
            else
            {
                query1 = "AND (CRMTasksShenavar.requestPK = " + tarhKarPK1.ToString() + ")";
            }


            long[] userPK = null;
            string userQuery = string.Empty;
            if (userPK1 == -1)
            {
            }

            else
            {
                // The userPK1 code can map to several user keys. All of them are OR-ed into one
                // clause, for example keys 4 and 9 give "and ( CRMTasksShenavar.userPK = 4 or
                // CRMTasksShenavar.userPK = 9)".
                userPK = class1.GetUsersPKsByPublicCode(userPK1);
                if (userPK.Length > 0)
                {
                    userQuery = "and (";
                    for (int i = 0; i < userPK.Length; i++)
                    {
                        if (i == 0)
                        {
                            userQuery += " CRMTasksShenavar.userPK = " + userPK[i].ToString();
                        }
                        else
                        {
                            userQuery += " or CRMTasksShenavar.userPK = " + userPK[i].ToString();
                        }

                    }
                }
                else
                {
                    // If no user matches, this clause becomes "and (1 = 0)", which is always
                    // false. Stages 3–5 then return no rows instead of ignoring the user filter.
                    userQuery = "and (1 = 0";
                }

                userQuery += ")";
            }
            // Level 1 rows are tasks that are not finished (etmamPK = 0), fall inside the date
            // range and have no factor header linked through their session. userQuery is not part
            // of this SQL; the loop below applies the user check instead.
            if (levelNumber1 == 1)
            {
                dt = ma.PublicSelectThread("SELECT CRMTasksShenavar.userPK," +
                    "CRMTasksShenavar.startDateTime," +
                    "CRMTasksShenavar.session, Users.name AS userName, Users.family AS userFamily, Contacts.HAMobile, Contacts.HAHomeTel," +
                    " Contacts.HAWorkTel, Contacts.HOMainOfficeeTel, Contacts.type AS contactType,Contacts.PK AS contactPK, Contacts.HAName,"
                    + " Contacts.HOName, Contacts.HAFamily, CRMShenavarRequest.name AS tarhkarName,CRMShenavarRequest.pk as tarhkarPK,CRMTasksShenavar.active " +
                    "FROM CRMTasksShenavar INNER JOIN Contacts ON Contacts.PK = CRMTasksShenavar.contactPK " +
                    "INNER JOIN CRMShenavarRequest ON CRMShenavarRequest.pk = CRMTasksShenavar.requestPK " +
                    "INNER JOIN Users ON Users.pk = CRMTasksShenavar.userPK " +
                    "left join factorHeader on factorHeader.exPK = CRMTasksShenavar.session " +
                    "GROUP BY CRMTasksShenavar.session, CRMTasksShenavar.requestPK, CRMTasksShenavar.userPK, " +
                    "Users.name, Users.family, Contacts.type, Contacts.HOMainOfficeeTel, " +
                    "Contacts.HAMobile, Contacts.HAHomeTel, Contacts.HAWorkTel, Contacts.HOName, Contacts.HAName,etmamPK,CRMTasksShenavar.startDateTime, " +
                    "Contacts.PK,Contacts.HAFamily, CRMShenavarRequest.name,CRMShenavarRequest.pk, FactorHeader.exPK,CRMTasksShenavar.fpCode," +
                    "CRMTasksShenavar.startDateTime,CRMTasksShenavar.active " + 
                    " HAVING " + class1.CreateFpCodeQuery("crmTasksShenavar", PublicVars.fpCodeText) +
                    " and  (COUNT(CRMTasksShenavar.session) >= 1) " + query1 + searchQuery1 +
                    " and CRMTasksShenavar.startDateTime >= '" + startDateTime1 + "' and CRMTasksShenavar.startDateTime <='" +
                    endDateTime1 + "' and (factorHeader.exPK is null or factorHeader.expk = 0) and CRMTasksShenavar.etmamPK = 0 ", PublicVars.publicConString);

            }

            // The SQL is the same as for level 1. The levels differ only in the loop below: level
            // 2 keeps sessions that have more than one row.
            if (levelNumber1 == 2)
            {
                dt = ma.PublicSelectThread("SELECT CRMTasksShenavar.userPK,CRMTasksShenavar.startDateTime," +
                    "CRMTasksShenavar.session, Users.name AS userName, Users.family AS userFamily, Contacts.HAMobile, Contacts.HAHomeTel, " +
                    "Contacts.HAWorkTel, Contacts.HOMainOfficeeTel, Contacts.type AS contactType,Contacts.PK AS contactPK, Contacts.HAName, Contacts.HOName," +
                    " Contacts.HAFamily, CRMShenavarRequest.name AS tarhkarName,CRMShenavarRequest.pk as tarhkarPK,CRMTasksShenavar.active " +
                    "FROM CRMTasksShenavar INNER JOIN Contacts ON Contacts.PK = CRMTasksShenavar.contactPK " +
                    "INNER JOIN CRMShenavarRequest ON CRMShenavarRequest.pk = CRMTasksShenavar.requestPK " +
                    "INNER JOIN Users ON Users.pk = CRMTasksShenavar.userPK " +
                    "left join factorHeader on factorHeader.exPK = CRMTasksShenavar.session " +
                    " GROUP BY CRMTasksShenavar.session, CRMTasksShenavar.requestPK, CRMTasksShenavar.userPK, " +
                    "Users.name, Users.family, Contacts.type, Contacts.HOMainOfficeeTel, " +
                    "Contacts.HAMobile, Contacts.HAHomeTel, Contacts.HAWorkTel, Contacts.HOName, Contacts.HAName,etmamPK,CRMTasksShenavar.startDateTime, " +
                    "Contacts.PK, Contacts.HAFamily, CRMShenavarRequest.name,CRMShenavarRequest.pk,FactorHeader.exPK,CRMTasksShenavar.fpCode,CRMTasksShenavar.startDateTime,CRMTasksShenavar.active " +
                    " HAVING " + class1.CreateFpCodeQuery("crmTasksShenavar", PublicVars.fpCodeText) + " and (COUNT(CRMTasksShenavar.session) >= 1) " + query1 + searchQuery1 +
                    " and  CRMTasksShenavar.startDateTime >= '" + startDateTime1 + "' and CRMTasksShenavar.startDateTime <='" + endDateTime1 + "' and (factorHeader.exPK is null or factorHeader.expk = 0) and CRMTasksShenavar.etmamPK = 0",
                    PublicVars.publicConString);
            }

            // Levels 3–5 keep only tasks whose session has crmShenavar factor headers with expk >
            // 0. The user filter is applied in SQL here, and rows come back ordered by session.
            if (levelNumber1 == 3 || levelNumber1 == 4 || levelNumber1 == 5)
            {
                dt = ma.PublicSelectThread("SELECT CRMTasksShenavar.startDateTime," +
                    "CRMTasksShenavar.session, Users.name AS userName, Users.family AS userFamily, Contacts.HAMobile, Contacts.HAHomeTel," +
                    " Contacts.HAWorkTel, Contacts.HOMainOfficeeTel, Contacts.type AS contactType,Contacts.PK AS contactPK, Contacts.HAName,"
                    + " Contacts.HOName, Contacts.HAFamily, CRMShenavarRequest.name AS tarhkarName,CRMShenavarRequest.pk as tarhkarPK,CRMTasksShenavar.active " +
                    "FROM CRMTasksShenavar INNER JOIN Contacts ON Contacts.PK = CRMTasksShenavar.contactPK " +
                    "INNER JOIN CRMShenavarRequest ON CRMShenavarRequest.pk = CRMTasksShenavar.requestPK " +
                    "INNER JOIN Users ON Users.pk = CRMTasksShenavar.userPK " +
                    "left join factorHeader on factorHeader.exPK = CRMTasksShenavar.session " +
                    "inner join factorBody on factorBody.headerCode = factorHeader.pk " +
                    " GROUP BY CRMTasksShenavar.session, CRMTasksShenavar.requestPK, CRMTasksShenavar.userPK, " +
                    "Users.name, Users.family, Contacts.HAMobile, Contacts.HAHomeTel, Contacts.HAWorkTel, Contacts.HOMainOfficeeTel, Contacts.type, Contacts.PK, Contacts.HAName, Contacts.HOName, Contacts.HAFamily, CRMShenavarRequest.name,CRMShenavarRequest.pk," +
                    "FactorHeader.exPK,factorHeader.factorType,FactorHeader.exType,CRMTasksShenavar.etmamPK,CRMTasksShenavar.fpCode, Contacts.HAFamily, Contacts.HOMainOfficeeTel, Contacts.HAMobile, Contacts.HAHomeTel, Contacts.HAWorkTel, Contacts.HOName," +
                    " Contacts.HAName,CRMTasksShenavar.active,CRMTasksShenavar.startDateTime " +
                    " HAVING " + class1.CreateFpCodeQuery("crmTasksShenavar", PublicVars.fpCodeText) + " and (COUNT(CRMTasksShenavar.session) > 1" +
                    " or COUNT(CRMTasksShenavar.session) = 1) " + userQuery + query1 + searchQuery1 +
                    " and " +
                    "(factorHeader.exType = 'crmShenavar'  and CRMTasksShenavar.startDateTime >= '" + startDateTime1 + "' and CRMTasksShenavar.startDateTime <='" + endDateTime1 + "' and factorHeader.expk > 0) and CRMTasksShenavar.etmamPK = 0" +
                    " order by CRMTasksShenavar.session",
                    PublicVars.publicConString);

                // All crmShenavar headers, not limited by date or search. The loop below counts
                // header types per session from this table.
                factorHeader = ma.PublicSelectThread("SELECT pk,factorType,extype,expk FROM factorHeader where " + class1.CreateFpCodeQuery("factorHeader", PublicVars.fpCodeText) +
                    " and (factorHeader.exType = 'crmShenavar' and factorHeader.expk > 0) ",
                    PublicVars.publicConString);


                // The distinct sessions that have headers. This table drives the classification
                // loop, one pass per session.
                exPK = ma.PublicSelectThread("SELECT distinct expk FROM factorHeader where " + class1.CreateFpCodeQuery("factorHeader", PublicVars.fpCodeText) +
                    " and (factorHeader.exType = 'crmShenavar' and factorHeader.expk > 0) ",
                    PublicVars.publicConString);


                // Factor body rows with their totalPrice3. They use the same user, request, search
                // and date filters as dt, so the stage total follows whatever filter is active.
                factorBody = ma.PublicSelectThread("SELECT DISTINCT FactorHeader.pk as headerPK,FactorBody.pk as bodyPK,FactorBody.totalPrice3, FactorHeader.factorType, FactorHeader.customerPK, FactorHeader.exType, FactorHeader.exPK, CRMTasksShenavar.active " +
                     " FROM CRMTasksShenavar INNER JOIN Contacts ON Contacts.PK = CRMTasksShenavar.contactPK " +
                     "INNER JOIN CRMShenavarRequest ON CRMShenavarRequest.pk = CRMTasksShenavar.requestPK " +
                     "INNER JOIN Users ON Users.pk = CRMTasksShenavar.userPK " +
                     "left join factorHeader on factorHeader.exPK = CRMTasksShenavar.session " +
                     "inner join factorBody on factorBody.headerCode = factorHeader.pk " +
                     " where " + class1.CreateFpCodeQuery("factorHeader", PublicVars.fpCodeText) + userQuery + query1 + searchQuery1 +
                     " and (factorHeader.exType = 'crmShenavar' and factorHeader.expk > 0) " +
                     " and CRMTasksShenavar.startDateTime >= '" + startDateTime1 +
                     "' and CRMTasksShenavar.startDateTime <='" + endDateTime1 + "' and CRMTasksShenavar.etmamPK = 0 ",
                    PublicVars.publicConString);

            }

            // If dt has no rows, the else branch only writes a zero header, and lead stays empty.
            if (dt.Rows.Count > 0)
            {
                bool add = false;
                if (levelNumber1 == 1)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Finds every grouped row of this task's session. Level 1 keeps only
                        // sessions that appear exactly once, meaning a single contact attempt.
                        DataRow[] dr = dt.Select("session = " + dt.Rows[i]["session"]);
                        if (dr.Length == 1)
                        {
                            // Without a user filter the row is always kept. With a filter, some
                            // row of the session must belong to one of the listed users and have
                            // active = 1.
                            if (userQuery == string.Empty)
                            {
                                add = true;
                            }
                            else
                            {
                                for (int l = 0; l < userPK.Length; l++)
                                {
                                    for (int k = 0; k < dr.Length; k++)
                                    {

                                        if (userPK[l] == Convert.ToInt64(dr[k]["userPK"]) && Convert.ToInt64(dr[k]["active"]) == 1)
                                        {
                                            add = true;
                                        }
                                    }
                                }
                            }
                        }


                        if (add == true)
                        {
                            count1++;

                            // userPK is filled with the filter value userPK1, not with the row's
                            // own user. createDateTime is the moment the list was built.
                            lead.Add(new Lead
                            {
                                tarhKarPK = Convert.ToInt64(dt.Rows[i]["tarhkarPK"]),
                                session = Convert.ToInt64(dt.Rows[i]["session"]),
                                contactType = dt.Rows[i]["contactType"].ToString(),
                                tarhKarName = dt.Rows[i]["tarhkarName"].ToString(),
                                contactName = (dt.Rows[i]["haFamily"].ToString() + " " + dt.Rows[i]["haName"].ToString() + " " + dt.Rows[i]["hoName"].ToString()).Trim(),
                                userName = (dt.Rows[i]["userName"].ToString() + " " + dt.Rows[i]["userFamily"].ToString()).Trim(),
                                contactTel = (dt.Rows[i]["hamobile"].ToString() + " " + dt.Rows[i]["HAHomeTel"].ToString() + " " + dt.Rows[i]["HAWorkTel"].ToString()
                            + " " + dt.Rows[i]["HOMainOfficeeTel"].ToString()).Trim(),

                                contactPK = Convert.ToInt64(dt.Rows[i]["contactPK"]),
                                userPK = userPK1,
                                actionButtonStatus = 1,
                                startDateTime = dt.Rows[i]["startDateTime"].ToString(),
                                createDateTime = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(),
                            });

                            // add is reset here because it is shared across rows, and it is only
                            // ever set to true inside the checks above.
                            add = false;
                        }
                    }
                }


                if (levelNumber1 == 2)
                {
                    // Records sessions already added. A session with n rows is visited n times by
                    // the loop, but it must give only one lead.
                    Hashtable ht = new Hashtable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow[] tasks = dt.Select("session = " + dt.Rows[i]["session"]);
                        if (tasks.Length > 1)
                        {
                            try
                            {
                                // For a session not seen yet the Hashtable returns null, and
                                // Convert.ToBoolean(null) is false, so the else branch runs. The
                                // catch repeats the same user check if the conversion throws.
                                if (Convert.ToBoolean(ht[tasks[0]["session"]]))
                                {
                                    add = false;
                                }
                                else
                                {
                                    if (userQuery == string.Empty)
                                    {
                                        add = true;
                                    }
                                    else
                                    {
                                        for (int l = 0; l < userPK.Length; l++)
                                        {
                                            for (int k = 0; k < tasks.Length; k++)
                                            {
                                                if (userPK[l] == Convert.ToInt64(tasks[k]["userPK"]) && Convert.ToInt64(tasks[k]["active"]) == 1)
                                                {
                                                    add = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                
                            }
                            catch
                            {
                                if (userQuery == string.Empty)
                                {
                                    add = true;
                                }
                                else
                                {
                                    for (int l = 0; l < userPK.Length; l++)
                                    {
                                        for (int k = 0; k < tasks.Length; k++)
                                        {
                                            if (userPK[l] == Convert.ToInt64(tasks[k]["userPK"]) && Convert.ToInt64(tasks[k]["active"]) == 1)
                                            {
                                                add = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }


                        if (add == true)
                        {
                            // The key is the boxed session value, the same object type used in the
                            // lookup above, so later rows of this session are found and skipped.
                            ht.Add(tasks[0]["session"], true);

                            count1++;
                            // The lead is built from the last row of the session's group.
                            lead.Add(new Lead
                            {
                                tarhKarPK = Convert.ToInt64(tasks[tasks.Length - 1]["tarhkarPK"]),
                                session = Convert.ToInt64(tasks[tasks.Length - 1]["session"]),
                                contactType = tasks[tasks.Length - 1]["contactType"].ToString(),
                                tarhKarName = tasks[tasks.Length - 1]["tarhkarName"].ToString(),
                                contactName = (tasks[tasks.Length - 1]["haFamily"].ToString() + " " + tasks[tasks.Length - 1]["haName"].ToString() + " " + tasks[tasks.Length - 1]["hoName"].ToString()).Trim(),
                                userName = (tasks[tasks.Length - 1]["userName"].ToString() + " " + tasks[tasks.Length - 1]["userFamily"].ToString()).Trim(),
                                contactTel = (tasks[tasks.Length - 1]["hamobile"].ToString() + " " + tasks[tasks.Length - 1]["HAHomeTel"].ToString() + " " + tasks[tasks.Length - 1]["HAWorkTel"].ToString()
                            + " " + tasks[tasks.Length - 1]["HOMainOfficeeTel"].ToString()).Trim(),

                                contactPK = Convert.ToInt64(tasks[tasks.Length - 1]["contactPK"]),
                                userPK = userPK1,
                                actionButtonStatus = 1,
                                startDateTime = tasks[tasks.Length - 1]["startDateTime"].ToString(),
                                createDateTime = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(),
                            });

                            add = false;
                        }
                    }
                }


                if (levelNumber1 == 3 || levelNumber1 == 4 || levelNumber1 == 5)
                {
                    // ht is keyed by session string, so each session gives at most one lead.
                    // totalPrice adds up across all sessions kept for this stage and is written to
                    // the header after the loop.
                    Hashtable ht = new Hashtable();
                    double totalPrice = 0;
                    for (int e = 0, o = 0, d1 = 0,i = 0; i < exPK.Rows.Count; i++)
                    {
                        // The header-type counters are reset for each session: e counts orders, o
                        // counts pre-invoices (both pishfactor types) and d1 counts sale invoices.
                        e = 0;
                        o = 0;
                        d1 = 0;



                        DataRow[] dr = factorHeader.Select("expk = " + exPK.Rows[i]["exPK"]);


                        for (int j = 0; j < dr.Length; j++)
                        {
                            // Types are lower-cased before they are compared, so the counts do not
                            // depend on letter case.
                            if (dr[j]["factorType"].ToString().ToLower() == "order")
                            {
                                e++;
                            }
                            if (dr[j]["factorType"].ToString().ToLower() == "pishfactorforoosh" || dr[j]["factorType"].ToString().ToLower() == "pishfactorquick")
                            {
                                o++;
                            }
                            if (dr[j]["factorType"].ToString().ToLower() == "foroosh")
                            {

                                d1++;
                            }

                        }



                        string levelName = string.Empty;

                        if (levelNumber1 == 3)
                        {
                            // A session is in stage 3 if it has only orders, or if its order count
                            // differs from both other counts. For example e=2, o=1, d1=0
                            // qualifies, but e=1, o=1, d1=0 does not.
                            if ((e > 0 && o == 0 && d1 == 0) || ((e != o) && (e != d1)))
                            {
                                add = true;
                                levelName = "order";

                                // Adds up totalPrice3 of the active order body rows of this
                                // session.
                                for (int j = 0; j < factorBody.Rows.Count; j++)
                                {
                                    if (factorBody.Rows[j]["exPK"].ToString() == exPK.Rows[i]["expk"].ToString() &&
                                        factorBody.Rows[j]["factorType"].ToString() == "order" &&
                                        Convert.ToInt16(factorBody.Rows[j]["active"]) == 1)
                                    {
                                        totalPrice += Convert.ToDouble(factorBody.Rows[j]["totalPrice3"]);
                                    }
                                }
                            }
                        }

                        if (levelNumber1 == 4)
                        {
                            // A session is in stage 4 if it has only pre-invoices, more
                            // pre-invoices than orders, or equal orders and pre-invoices but fewer
                            // or more sales. For example e=1, o=1, d1=0 qualifies here.
                            if ((e == 0 && o > 0 && d1 == 0) || ((e < o) && (o != d1) && (o > 0)) || e == o && o != d1 && o >0)
                            {
                                add = true;
                                levelName = "pishfactorforoosh";

                                for (int j = 0; j < factorBody.Rows.Count; j++)
                                {
                                    if (
                                        factorBody.Rows[j]["exPK"].ToString() == exPK.Rows[i]["expk"].ToString()
                                        && (factorBody.Rows[j]["factorType"].ToString() == "pishfactorforoosh" ||
                                        factorBody.Rows[j]["factorType"].ToString() == "pishfactorquick") &&
                                        Convert.ToInt16(factorBody.Rows[j]["active"]) == 1)
                                    {
                                        totalPrice += Convert.ToDouble(factorBody.Rows[j]["totalPrice3"]);
                                    }
                                }
                            }
                        }

                        if (levelNumber1 == 5)
                        {
                            // A session is in stage 5 if it has only sales, sales equal to
                            // pre-invoices, or sales equal to orders. For example e=1, o=1, d1=1
                            // lands here, since stage 4 rejects it because o equals d1.
                            if ((e == 0 && o == 0 && d1 > 0) || (d1 == o && e != d1 && d1 > 0) || (d1 == o && e == d1 && d1 > 0) || (d1 != o && e == d1 && d1 >0))
                            {
                                add = true;
                                levelName = "foroosh";

                                for (int j = 0; j < factorBody.Rows.Count; j++)
                                {
                                    if (factorBody.Rows[j]["exPK"].ToString() == exPK.Rows[i]["expk"].ToString() && factorBody.Rows[j]["factorType"].ToString() == "foroosh" &&
                                        Convert.ToInt16(factorBody.Rows[j]["active"]) == 1)
                                    {
                                        totalPrice += Convert.ToDouble(factorBody.Rows[j]["totalPrice3"]);
                                    }
                                }
                            }
                        }


                        if (add == true)
                        {
                            // dt holds one row per grouped combination. The first active row of
                            // the session gives the lead, and ht blocks any later row of the same
                            // session.
                            for (int k = 0; k < dt.Rows.Count; k++)
                            {
                                if (dt.Rows[k]["session"].ToString() == exPK.Rows[i]["exPK"].ToString() && Convert.ToInt16(dt.Rows[k]["active"]) == 1)
                                {
                                    bool add1 = false;
                                    try
                                    {
                                        // A missing key gives null, which converts to false, so a
                                        // new session is added. The catch also treats a conversion
                                        // failure as a new session.
                                        if (Convert.ToBoolean(ht[dt.Rows[k]["session"].ToString()]))
                                        {
                                            add1 = false;
                                        }
                                        else
                                        {
                                            add1 = true;
                                        }
                                    }
                                    catch
                                    {
                                        add1 = true;
                                    }


                                    if (add1 == true)
                                    {
                                        ht.Add(dt.Rows[k]["session"].ToString(), true);


                                        lead.Add(new Lead
                                        {
                                            tarhKarPK = Convert.ToInt64(dt.Rows[k]["tarhkarPK"]),
                                            session = Convert.ToInt64(dt.Rows[k]["session"]),
                                            levelName = levelName,
                                            contactType = dt.Rows[k]["contactType"].ToString(),
                                            tarhKarName = dt.Rows[k]["tarhkarName"].ToString(),
                                            contactName = (dt.Rows[k]["haFamily"].ToString() + " " + dt.Rows[k]["haName"].ToString() + " " + dt.Rows[k]["hoName"].ToString()).Trim(),
                                            userName = (dt.Rows[k]["userName"].ToString() + " " + dt.Rows[k]["userFamily"].ToString()).Trim(),
                                            contactTel = (dt.Rows[k]["hamobile"].ToString() + " " + dt.Rows[k]["HAHomeTel"].ToString() + " " + dt.Rows[k]["HAWorkTel"].ToString()
                                        + " " + dt.Rows[k]["HOMainOfficeeTel"].ToString()).Trim(),

                                            contactPK = Convert.ToInt64(dt.Rows[k]["contactPK"]),
                                            userPK = userPK1,
                                            actionButtonStatus = 1,
                                            startDateTime = dt.Rows[k]["startDateTime"].ToString(),
                                            createDateTime = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(),
                                        });
                                    }
                                }
                            }
                            add = false;
                        }
                    }

                    // Stages 3–5 show lead.Count and the summed price. count1 is never raised on
                    // this path, so a count of 0 stays 0.
                    if (levelNumber1 == 3)
                    {
                        SetHeaderName("سفارشات", totalPrice.ToString(), lead.Count);
                    }
                    if (levelNumber1 == 4)
                    {
                        SetHeaderName("پیش فاکتور", totalPrice.ToString(), lead.Count);
                    }
                    if (levelNumber1 == 5)
                    {
                        SetHeaderName("فاکتور فروش", totalPrice.ToString(), lead.Count);
                    }

                    // Resets the total after it has been written to the header.
                    totalPrice = 0;
                }

                // Stages 1–2 show only the count. The empty price string selects the one-line
                // header format.
                if (levelNumber1 == 1)
                {
                    SetHeaderName("تماس اولیه", "", count1);
                }

                if (levelNumber1 == 2)
                {
                    SetHeaderName("پیگیری", "", count1);
                }

                ReqCard3 c1 = new ReqCard3();
            }
            else
            {
                // No rows came back. Stages 3–5 pass "0" rather than an empty string, so their
                // header still shows a price line with zero.
                if (levelNumber1 == 1)
                {
                    SetHeaderName("تماس اولیه", "", 0);
                }
                if (levelNumber1 == 2)
                {
                    SetHeaderName("پیگیری", "", 0);
                }
                if (levelNumber1 == 3)
                {
                    SetHeaderName("سفارشات", "0", 0);
                }
                if (levelNumber1 == 4)
                {
                    SetHeaderName("پیش فاکتور", "0", 0);
                }
                if (levelNumber1 == 5)
                {
                    SetHeaderName("فاکتور فروش", "0", 0);
                }
            }



            // Leads with a higher fori come first, and ties are ordered by the startDateTime text.
            // The paging handler indexes this list.
            lead1 = lead.OrderByDescending(o => o.fori).ThenBy(o => o.startDateTime).ToList();
            // Assigning the same text again raises no TextChanged event. If the page is already 1,
            // the cards are not redrawn here, which is why the search handler calls the page
            // handler directly.
            pageTxt.Text = "1";
        }

        /// <summary>
        /// Public entry point. It must run before searching or paging, because those read the
        /// filter fields it stores. Dates are quote-escaped here because GetInfo places them inside
        /// SQL string literals.
        /// </summary>
        public void GetInfoLoad(long tarhKarPK, long levelNumber, string levelName, long userPK, string startDateTime, string endDateTime)
        {
            tarhKarPK1 = tarhKarPK;
            levelNumber1 = levelNumber;
            levelName1 = levelName;
            userPK1 = userPK;
            startDateTime1 = EscapeLiteral(startDateTime);
            endDateTime1 = EscapeLiteral(endDateTime);
            GetInfo();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a SQL string literal, for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the header as DotNetBar text markup. A count of 0 falls back to count1. An empty
        /// price gives one line with the title and the count in brackets. Any other price adds a
        /// second line formatted by Class1.money.
        /// </summary>
        public void SetHeaderName(string headerText, string totalPrice, int count)
        {
            if (count == 0)
            {
                count = count1;
            }
            if (totalPrice == string.Empty)
            {
                rl1.Text = "<font size = '16' color = 'white'><b>" + headerText + "</b></font>" +
                    " <font size = '16' color = 'orange'> (" + count.ToString() + ") </font>";
            }
            else
            {
                rl1.Text = "<font size = '14' color = 'white'><b>" + headerText + "</b></font> <font color = 'orange'> (" + count.ToString() + ") </font>" +
                    "<br></br> <font size ='12' color = 'orange'>" + Class1.money(totalPrice) + "</font>";
            }
        }

        #endregion


        /// <summary>
        /// Redraws the card list for the page number in pageTxt and recomputes the page count shown
        /// in totalLbl. An empty box does nothing. Any exception, such as text that is not a
        /// number, is swallowed by the catch, and the display keeps its previous state.
        /// </summary>
        private void pageTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (pageTxt.Text != string.Empty)
                {
                    // A throwaway card used only to read the default card height.
                    ReqCard1 c1 = new ReqCard1();
                    int end = 0;
                    int begin;

                    // a is how many cards fit in the panel, with 20 pixels allowed per card. For
                    // example, a 300-pixel panel with 80-pixel cards gives a = 300 / 100 = 3.
                    int a = panelEx6.Height / (c1.Height + 20);
                    int b = panelEx6.Height % (c1.Height + 20);
                    if (lead1.Count > a)
                    {
                        if (b > 0)
                        {
                            end = a;
                        }
                        else
                        {
                            end = a ;
                        }
                    }
                    else
                    {
                        end = lead1.Count;
                    }

                    // begin is (page - 1) * a. With a = 3 and 7 leads, page 3 gives begin = 6 and
                    // end = min(3 + 6, 7) = 7, so one card is shown.
                    begin = a * Convert.ToInt16(pageTxt.Text.Trim()) - a;
                    end = Math.Min(end + begin, lead1.Count);


                    // Disposing a child control removes it from its parent's collection, so the
                    // loop always removes index 0 until the panel is empty.
                    while (panelEx6.Controls.Count > 0)
                    {
                        panelEx6.Controls[0].Dispose();
                    }
                    panelEx6.Controls.Clear();

                    int width = 0;
                    int top = 0;
                    for (int i = begin; i < end; i++)
                    {
                        ReqCard1 req1 = new ReqCard1();
                        width = panelEx6.Width - 20;
                        req1.Width = width;
                        req1.Left = 10;
                        req1.Top = top + 10;
                        // Leads with fori equal to 1 are highlighted in orange.
                        if (lead1[i].fori == 1)
                        {
                            req1.SetContactTxtBackColor(Color.Orange);
                        }
                        
                        // Cards are stacked with a 10-pixel gap, while the fit calculation above
                        // allows 20 pixels per card.
                        top = top + 10 + req1.Height;
                        req1.Height = req1.Height;
                        req1.GetInfoLoad(lead1[i]);
                        panelEx6.Controls.Add(req1);
                    }


                    // Page count is rounded up. For example, 7 leads with a = 3 gives 7 / 3 + 1 =
                    // 3 pages. If a is 0, the modulo throws, the catch ends the method, and the
                    // label keeps its old value.
                    if (lead1.Count < a)
                    {
                        totalLbl.Text = "1";

                    }
                    else
                    {
                        if (lead1.Count % Convert.ToInt16(a) > 0)
                        {
                            totalLbl.Text = Convert.ToString((lead1.Count / Convert.ToInt16(a)) + 1);
                        }
                        else
                        {
                            totalLbl.Text = Convert.ToString((lead1.Count / Convert.ToInt16(a)));
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Goes back one page by rewriting pageTxt, whose TextChanged event redraws the cards. Page
        /// 1 is the lower limit, and text that is not a number is ignored.
        /// </summary>
        private void leftBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class1.IsNumber(pageTxt.Text))
                {
                    if (Convert.ToInt16(pageTxt.Text) > 1)
                    {
                        pageTxt.Text = (Convert.ToInt16(pageTxt.Text) - 1).ToString();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Goes forward one page, up to the count in totalLbl. While that label is empty, the
        /// conversion throws and the catch leaves the page unchanged.
        /// </summary>
        private void rightBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class1.IsNumber(pageTxt.Text))
                {
                    if (Convert.ToInt16(pageTxt.Text) < Convert.ToInt16(totalLbl.Text))
                    {
                        pageTxt.Text = (Convert.ToInt16(pageTxt.Text) + 1).ToString();
                    }
                }
            }
            catch
            {

            }
        }


        private void searchBoxTxt_Enter(object sender, EventArgs e)
        {
            // The yellow background marks the box while it has focus, and Leave restores white.
            searchBoxTxt.BackColor = Color.Yellow;
        }

        private void searchBoxTxt_Leave(object sender, EventArgs e)
        {
            searchBoxTxt.BackColor = Color.White;
        }

        /// <summary>
        /// Every keystroke rebuilds the search clause and reruns all of the stage's queries.
        /// </summary>
        private void searchBoxTxt_TextChanged(object sender, EventArgs e)
        {
            if (searchBoxTxt.Text == string.Empty)
            {
                searchQuery1 = string.Empty;
                searchQuery2 = string.Empty;
            }
            else
            {
                // The search text is trimmed and quote-escaped, then matched as a substring
                // against the contact name, family and each phone column.
                string searchText = EscapeLiteral(searchBoxTxt.Text.Trim());
                searchQuery1 = " and (contacts.haName like('%" + searchText + "%') or " +
                " contacts.hoName like('%" + searchText + "%') or " +
                " contacts.HAHomeTel like('%" + searchText + "%') or " +
                " contacts.HAMobile like('%" + searchText + "%') or " +
                " contacts.HAWorkTel like('%" + searchText + "%') or " +
                " contacts.HOMainOfficeeTel like('%" + searchText + "%') or " +
                " contacts.haFamily like('%" + searchText + "%')) ";

            }
            
            // GetInfo resets the page to 1, but that raises no event if the page is already 1. The
            // direct call makes sure the cards always reflect the new results.
            GetInfo();
            pageTxt_TextChanged(null, null);

        }

        private void pageTxt_Enter(object sender, EventArgs e)
        {
            pageTxt.BackColor = Color.Yellow;
        }

        private void pageTxt_Leave(object sender, EventArgs e)
        {
            pageTxt.BackColor = Color.White;
        }





        #region ...
        /// <summary>
        /// Only builds the designer layout. No data loads until GetInfoLoad is called.
        /// </summary>
        public ReqCard3()
        {
            InitializeComponent();
        }
        #endregion
    }
}
