/*
 * Loads, edits and saves one quality-check record (carqc table) for a car reception. Saving either
 * inserts a new row or updates the loaded one. QC_Activated is the hand-off point: on activation
 * it applies any pending receptionPK, qcPK or userPK and resets each to zero, so each value is
 * applied once. Chosen users and the reception are kept as PKs in control Tags, with readable
 * names in Text, and buttonX9_Click reads those Tags back when saving. The status field ("new",
 * "edit" or empty) picks insert, update or nothing. Times are kept as "HH:MM" strings, joined from
 * hour/minute masked boxes on save and split again on load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CyleNia
{
    public partial class QC : Form
    {


        /// <summary>
        /// Fills the form from the carqc row whose pk is qcPK1 within the current fpCode, so qcPK1
        /// must be set before the call; QC_Activated does this. FormClearBody runs before any
        /// query, so when no row matches the form is left cleared. A missing reception row skips
        /// only the reception fields, and the QC fields still load. Any exception, such as a
        /// Convert on a null column, goes to a message box and stops filling at that point, so
        /// later controls keep their cleared values.
        /// </summary>
        private void GetInfo()
        {
            Public.Class1 cs = new Public.Class1();

            try
            {
                FormClearBody();
                DataTable dt0 = new DataTable();

                // Only Rows[0] of this result is read from here on.
                dt0 = Public.DBManagement.MainAction.PublicSelect("select * from carqc where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk= " + qcPK1.ToString());
                if (dt0.Rows.Count < 1)
                {
                    return;
                }

                DataTable dt1 = new DataTable();

                // Fetches the reception linked by the QC row's receptionPK, joined to carModel so
                // the model description comes back as modelName, along with pCode for display in
                // nTextBox1.
                dt1 = Public.DBManagement.MainAction.PublicSelect("select carreception.pCode,customerPK, carModel.description as modelName,shasiNo,motorNo,vin from carreception inner join carModel on carModel.pk = carreception.modelPK where carreception.fpCode = " + Public.PublicVars.fpCode.ToString() + " and carreception.pk = " + dt0.Rows[0]["receptionPK"]?.ToString());
                if (dt1.Rows.Count >= 1)
                {
                    // In both load paths SetReceptionPK is called before StartGetInfo on the
                    // customer-request control, with the same reception PK used for this form.
                    cyleniaCustomerRequest1.SetReceptionPK(Convert.ToInt64(dt0.Rows[0]["receptionPK"]));
                    cyleniaCustomerRequest1.StartGetInfo();

                    // nTextBox1 keeps the reception PK in Tag and the readable pCode in Text;
                    // buttonX9_Click saves the Tag, not the Text, as receptionPK.
                    nTextBox1.Tag = dt0.Rows[0]["receptionPK"].ToString();
                    nTextBox1.Text = dt1.Rows[0]["pCode"].ToString();
                    textBox1.Text = dt1.Rows[0]["modelName"].ToString();
                    textBox4.Text = cs.GetCustomerName(Convert.ToInt64(dt1.Rows[0]["customerPK"]), Public.PublicVars.publicConString);
                    textBox2.Text = dt1.Rows[0]["shasiNo"].ToString();
                    textBox3.Text = dt1.Rows[0]["motorNo"].ToString();
                    textBox5.Text = dt1.Rows[0]["vin"].ToString();
                }


                // Each user-valued field keeps the user PK as text in Tag for saving and the name
                // from GetUserName in Text. QC_Activated fills the same pairs when a user is
                // picked: label19 is QCManager, label54 CallCustomerRespUser, textBox7
                // callCustomerCallerUser and label25 tahvilUser.
                label19.Tag = dt0.Rows[0]["QCManager"].ToString();
                label19.Text = cs.GetUserName(Convert.ToInt64(dt0.Rows[0]["QCManager"]), Public.PublicVars.publicConString);

                label54.Tag = dt0.Rows[0]["CallCustomerRespUser"].ToString();
                label54.Text = cs.GetUserName(Convert.ToInt64(dt0.Rows[0]["CallCustomerRespUser"]), Public.PublicVars.publicConString);

                // A null column gives an empty string from ToString, so empty or null dates skip
                // the calendar and leave it as the clear step left it.
                if (dt0.Rows[0]["callCustomerDate"].ToString() != string.Empty)
                {
                    calendar4.SetDate(dt0.Rows[0]["callCustomerDate"].ToString());
                }
                // The hour box gets the first two characters once the stored time is longer than
                // two, e.g. "09:30" gives "09". A value of two characters or fewer fills neither
                // box.
                if (dt0.Rows[0]["CallCustomerTime"].ToString().Length > 2)
                {
                    maskedTextBox9.Text = dt0.Rows[0]["CallCustomerTime"].ToString().Substring(0, 2);
                }
                // The minute box reads from index 3, just past the colon, taking at most two
                // characters. Math.Min keeps Substring in range: "09:30" gives Substring(3, 2) =
                // "30", and "09:3" gives Substring(3, 1) = "3".
                if (dt0.Rows[0]["CallCustomerTime"].ToString().Length > 3)
                {
                    maskedTextBox8.Text = dt0.Rows[0]["CallCustomerTime"].ToString().Substring(3, Math.Min(2, dt0.Rows[0]["CallCustomerTime"].ToString().Length - 3));
                }
                // The changeTahvil date and time follow the same empty check and HH:MM split,
                // feeding calendar5, maskedTextBox10 (hour) and maskedTextBox7 (minute).
                if (dt0.Rows[0]["changeTahvilDate"].ToString() != string.Empty)
                {
                    calendar5.SetDate(dt0.Rows[0]["changeTahvilDate"].ToString());
                }
                if (dt0.Rows[0]["changeTahvilTime"].ToString().Length > 2)
                {
                    maskedTextBox10.Text = dt0.Rows[0]["changeTahvilTime"].ToString().Substring(0, 2);
                }
                if (dt0.Rows[0]["changeTahvilTime"].ToString().Length > 3)
                {
                    maskedTextBox7.Text = dt0.Rows[0]["changeTahvilTime"].ToString().Substring(3, Math.Min(2, dt0.Rows[0]["changeTahvilTime"].ToString().Length - 3));
                }

                // Unlike the labels, the caller user is shown in a text box, textBox7, but it
                // follows the same Tag-and-name pattern.
                textBox7.Tag = dt0.Rows[0]["callCustomerCallerUser"].ToString();
                textBox7.Text = cs.GetUserName(Convert.ToInt64(dt0.Rows[0]["callCustomerCallerUser"]), Public.PublicVars.publicConString);

                // Flag columns go through Convert.ToBoolean, so any non-zero number checks the
                // box. The save writes them back as 1 or 0 through Convert.ToInt64(bool), so
                // stored 0/1 values round-trip unchanged.
                checkBox1.Checked = Convert.ToBoolean(dt0.Rows[0]["CallCustomerHomeTel"]);
                checkBox2.Checked = Convert.ToBoolean(dt0.Rows[0]["CallCustomerWorkTel"]);
                checkBox3.Checked = Convert.ToBoolean(dt0.Rows[0]["CallCustomerEmail"]);
                checkBox4.Checked = Convert.ToBoolean(dt0.Rows[0]["CallCustomerMobile"]);
                textBox8.Text = dt0.Rows[0]["callCustomerDescription"].ToString();

                checkBox6.Checked = Convert.ToBoolean(dt0.Rows[0]["peygiri"]);
                textBox11.Text = dt0.Rows[0]["peygiriPerson"].ToString();

                // The peygiri time is split into maskedTextBox2 (hour) and maskedTextBox1
                // (minute), the same pair that buttonX9_Click joins with ":".
                if (dt0.Rows[0]["peygiriDate"].ToString() != string.Empty)
                {
                    calendar1.SetDate(dt0.Rows[0]["peygiriDate"].ToString());
                }
                if (dt0.Rows[0]["peygiriTime"].ToString().Length > 2)
                {
                    maskedTextBox2.Text = dt0.Rows[0]["peygiriTime"].ToString().Substring(0, 2);
                }
                if (dt0.Rows[0]["peygiriTime"].ToString().Length > 3)
                {
                    maskedTextBox1.Text = dt0.Rows[0]["peygiriTime"].ToString().Substring(3, Math.Min(2, dt0.Rows[0]["peygiriTime"].ToString().Length - 3));
                }

                textBox9.Text = dt0.Rows[0]["anotherWorks"].ToString();
                textBox6.Text = dt0.Rows[0]["anotherProducts"].ToString();
                nTextBox5.Text = dt0.Rows[0]["anotherPrice"].ToString();
                checkBox5.Checked = Convert.ToBoolean(dt0.Rows[0]["fixFirtsVisit"]);
                textBox10.Text = dt0.Rows[0]["fixFirtsVisitDescription"].ToString();

                // This checkbox-to-column mapping has to match the one in both save paths of
                // buttonX9_Click. For example checkBox9 is farmanRookesh and checkBox10 is
                // seatRookesh. A swapped pair would exchange the two values on the next save.
                checkBox7.Checked = Convert.ToBoolean(dt0.Rows[0]["cleanIN"]);
                checkBox8.Checked = Convert.ToBoolean(dt0.Rows[0]["cleanOut"]);
                checkBox9.Checked = Convert.ToBoolean(dt0.Rows[0]["farmanRookesh"]);
                checkBox10.Checked = Convert.ToBoolean(dt0.Rows[0]["seatRookesh"]);
                checkBox11.Checked = Convert.ToBoolean(dt0.Rows[0]["setWatch"]);
                checkBox12.Checked = Convert.ToBoolean(dt0.Rows[0]["setRadio"]);
                checkBox13.Checked = Convert.ToBoolean(dt0.Rows[0]["setAyeneh"]);
                checkBox14.Checked = Convert.ToBoolean(dt0.Rows[0]["setSeat"]);

                checkBox15.Checked = Convert.ToBoolean(dt0.Rows[0]["Quiz"]);
                textBox12.Text = dt0.Rows[0]["quizNo"].ToString();

                // The end time is split into maskedTextBox4 (hour) and maskedTextBox3 (minute).
                if (dt0.Rows[0]["endDate"].ToString() != string.Empty)
                {
                    calendar2.SetDate(dt0.Rows[0]["endDate"].ToString());
                }
                if (dt0.Rows[0]["endTime"].ToString().Length > 2)
                {
                    maskedTextBox4.Text = dt0.Rows[0]["endTime"].ToString().Substring(0, 2);
                }
                if (dt0.Rows[0]["endTime"].ToString().Length > 3)
                {
                    maskedTextBox3.Text = dt0.Rows[0]["endTime"].ToString().Substring(3, Math.Min(2, dt0.Rows[0]["endTime"].ToString().Length - 3));
                }

                textBox13.Text = dt0.Rows[0]["tahvilParking"].ToString();

                label25.Tag = dt0.Rows[0]["tahvilUser"].ToString();
                label25.Text = cs.GetUserName(Convert.ToInt64(dt0.Rows[0]["tahvilUser"]), Public.PublicVars.publicConString);

                // The tahvil date and time feed calendar3, maskedTextBox6 (hour) and
                // maskedTextBox5 (minute).
                if (dt0.Rows[0]["tahvilDate"].ToString() != string.Empty)
                {
                    calendar3.SetDate(dt0.Rows[0]["tahvilDate"].ToString());
                }

                if (dt0.Rows[0]["tahvilTime"].ToString().Length > 2)
                {
                    maskedTextBox6.Text = dt0.Rows[0]["tahvilTime"].ToString().Substring(0, 2);
                }

                if (dt0.Rows[0]["tahvilTime"].ToString().Length > 3)
                {
                    maskedTextBox5.Text = dt0.Rows[0]["tahvilTime"].ToString().Substring(3, Math.Min(2, dt0.Rows[0]["tahvilTime"].ToString().Length - 3));
                }
                // tahvilKarkard is shown as text; on save it is parsed with Convert.ToInt64 from
                // nTextBox2.SimpleText.
                nTextBox2.Text = dt0.Rows[0]["tahvilKarkard"].ToString();


            }
            catch (Exception cd)
            {
                // The exception is only displayed, not rethrown, so the caller carries on with a
                // partly filled form.
                MessageBox.Show(cd.Message);
            }
        }

        /// <summary>
        /// Loads reception details for the PK already stored in nTextBox1.Tag and then refreshes
        /// Grid1. It does not select pCode, so the caller sets nTextBox1.Text itself. When no
        /// reception row matches, it returns before touching the customer-request control or the
        /// grid.
        /// </summary>
        private void GetReceptionInfo()
        {

            Public.Class1 cs = new Public.Class1();

            DataTable dt1 = new DataTable();

            dt1 = Public.DBManagement.MainAction.PublicSelect("select customerPK, carModel.description as modelName,shasiNo,motorNo,vin from carreception inner join carModel on carModel.pk = carreception.modelPK where carreception.fpCode = " + Public.PublicVars.fpCode.ToString() + " and carreception.pk = " + nTextBox1.Tag?.ToString());
            if (dt1.Rows.Count < 1)
            {
                return;
            }

            // Here the Tag holds the long that QC_Activated assigned, and it is converted back to
            // a PK for the customer-request control.
            cyleniaCustomerRequest1.SetReceptionPK(Convert.ToInt64(nTextBox1.Tag));
            cyleniaCustomerRequest1.StartGetInfo();


            textBox1.Text = dt1.Rows[0]["modelName"].ToString();
            textBox4.Text = cs.GetCustomerName(Convert.ToInt64(dt1.Rows[0]["customerPK"]), Public.PublicVars.publicConString);
            textBox2.Text = dt1.Rows[0]["shasiNo"].ToString();
            textBox3.Text = dt1.Rows[0]["motorNo"].ToString();
            textBox5.Text = dt1.Rows[0]["vin"].ToString();

            // Grid1_Refresh runs only on this path, once a reception is found; GetInfo does not
            // call it.
            Grid1_Refresh();
        }


        /// <summary>
        /// Runs every time the form becomes active, including when a modal dialog opened from it
        /// closes. It applies whatever is pending in receptionPK, qcPK and userPK. The three checks
        /// are independent, so one activation can apply more than one of them, in the order
        /// reception, record, user. Each value is zeroed after use so a later activation does not
        /// apply it again.
        /// </summary>
        private void QC_Activated(object sender, EventArgs e)
        {
            Public.Class1 cs = new Public.Class1();

            if (receptionPK > 0)
            {
                // The Tag must be set before GetReceptionInfo because that method reads the PK
                // from nTextBox1.Tag. receptionPK is zeroed before the lookup, so it is consumed
                // even if the lookup finds nothing.
                nTextBox1.Tag = receptionPK;
                nTextBox1.Text = receptionCode.ToString();
                receptionPK = 0;
                GetReceptionInfo();
            }

            // Entering edit mode disables buttonX7, the reception picker. qcPK is copied to qcPK1
            // before GetInfo because GetInfo and the UPDATE in buttonX9_Click both read qcPK1,
            // which keeps its value after qcPK is zeroed.
            if (qcPK != 0)
            {
                status = "edit";
                buttonX7.Enabled = false;
                qcPK1 = qcPK;
                GetInfo();
                qcPK = 0;
            }

            if (userPK != 0)
            {

                // The picked user is routed by whichever button still has focus. This relies on
                // the picker button that was clicked keeping focus when the form is reactivated.
                // buttonX6 fills label19, buttonX8 label54, buttonX1 textBox7 and buttonX5
                // label25. If none of them has focus, the user PK is zeroed without being applied.
                if (buttonX6.Focused)
                {
                    label19.Tag = userPK;
                    label19.Text = cs.GetUserName(userPK, Public.PublicVars.publicConString);
                }
                if (buttonX8.Focused)
                {
                    label54.Tag = userPK;
                    label54.Text = cs.GetUserName(userPK, Public.PublicVars.publicConString);
                }
                if (buttonX1.Focused)
                {
                    textBox7.Tag = userPK;
                    textBox7.Text = cs.GetUserName(userPK, Public.PublicVars.publicConString);
                }
                if (buttonX5.Focused)
                {
                    label25.Tag = userPK;
                    label25.Text = cs.GetUserName(userPK, Public.PublicVars.publicConString);
                }
                userPK = 0;
            }


        }

        /// <summary>
        /// Opens the reception list modally with the "QC" argument and reads nothing back directly.
        /// Any receptionPK pending when the dialog closes is applied by QC_Activated.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            ReceptionList rl = new ReceptionList("QC");
            rl.ShowDialog();
        }

        /// <summary>
        /// Starts a new record. Status "new" selects the insert path in buttonX9_Click, and
        /// buttonX7 is re-enabled because entering edit mode disables it.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            status = "new";
            label31.Visible = false;
            buttonX7.Enabled = true;
            FormClearAll();
        }

        /// <summary>
        /// Each free-text field turns yellow while focused through an Enter handler and back to
        /// white through a matching Leave handler below. A field added to this set needs both
        /// handlers wired.
        /// </summary>
        private void textBox11_Enter(object sender, EventArgs e)
        {
            textBox11.BackColor = Color.Yellow;
        }

        private void textBox8_Enter(object sender, EventArgs e)
        {
            textBox8.BackColor = Color.Yellow;
        }

        private void textBox9_Enter(object sender, EventArgs e)
        {
            textBox9.BackColor = Color.Yellow;
        }

        private void textBox6_Enter(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.Yellow;
        }

        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }

        private void textBox12_Enter(object sender, EventArgs e)
        {
            textBox12.BackColor = Color.Yellow;
        }

        private void textBox10_Enter(object sender, EventArgs e)
        {
            textBox10.BackColor = Color.Yellow;
        }

        private void textBox13_Enter(object sender, EventArgs e)
        {
            textBox13.BackColor = Color.Yellow;
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Leave always restores plain white, not any earlier color the box had.
        /// </summary>
        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        private void textBox13_Leave(object sender, EventArgs e)
        {
            textBox13.BackColor = Color.White;
        }

        private void textBox12_Leave(object sender, EventArgs e)
        {
            textBox12.BackColor = Color.White;
        }

        private void textBox10_Leave(object sender, EventArgs e)
        {
            textBox10.BackColor = Color.White;
        }

        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.White;
        }

        private void textBox6_Leave(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.White;
        }

        private void textBox9_Leave(object sender, EventArgs e)
        {
            textBox9.BackColor = Color.White;
        }

        private void textBox11_Leave(object sender, EventArgs e)
        {
            textBox11.BackColor = Color.White;
        }

        private void textBox8_Leave(object sender, EventArgs e)
        {
            textBox8.BackColor = Color.White;
        }

        /// <summary>
        /// The Return-key handlers form a keyboard path through the form, each moving focus to the
        /// next control. Here the call-customer date leads to its hour box (maskedTextBox9), then
        /// its minute box (maskedTextBox8), then buttonX1, which picks the caller user.
        /// </summary>
        private void calendar4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox9.Focus();
            }
        }

        private void maskedTextBox9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox8.Focus();
            }
        }

        private void maskedTextBox8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// The contact-method boxes chain checkBox1 through checkBox4 in order, then the
        /// description textBox8.
        /// </summary>
        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox2.Focus();
            }
        }

        private void checkBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox3.Focus();
            }
        }

        private void checkBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox4.Focus();
            }
        }

        private void checkBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox8.Focus();
            }
        }

        /// <summary>
        /// The peygiri group runs checkBox6, person textBox11, date calendar1, hour maskedTextBox2,
        /// then minute maskedTextBox1.
        /// </summary>
        private void checkBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox11.Focus();
            }
        }

        private void textBox11_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar1.Focus();
            }
        }

        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox2.Focus();
            }
        }

        private void maskedTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox1.Focus();
            }
        }

        /// <summary>
        /// The price box nTextBox5 leads to checkBox5 and then its description textBox10.
        /// </summary>
        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox5.Focus();
            }
        }

        private void checkBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox10.Focus();
            }
        }



        /// <summary>
        /// The checklist is visited in a fixed order that is not numeric: 7, 8, 10, 9, 12, 11, 14,
        /// 13, then 15. Any box added or moved has to be wired into this chain by hand.
        /// </summary>
        private void checkBox7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox8.Focus();
            }
        }

        private void checkBox8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox10.Focus();
            }
        }

        private void checkBox10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox9.Focus();
            }
        }

        private void checkBox9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox12.Focus();
            }
        }

        private void checkBox12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox11.Focus();
            }
        }

        private void checkBox11_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox14.Focus();
            }
        }

        private void checkBox14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox13.Focus();
            }
        }

        private void checkBox13_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox15.Focus();
            }
        }

        /// <summary>
        /// The quiz checkbox leads to quizNo in textBox12, then the end date.
        /// </summary>
        private void checkBox15_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox12.Focus();
            }
        }

        private void textBox12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }
        }

        /// <summary>
        /// The end date leads to hour maskedTextBox4, minute maskedTextBox3, parking textBox13,
        /// then buttonX5, which picks the tahvil user.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox4.Focus();
            }
        }

        private void maskedTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox3.Focus();
            }
        }

        private void maskedTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox13.Focus();
            }
        }

        private void textBox13_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX5.Focus();
            }
        }

        /// <summary>
        /// The tahvil date leads to hour maskedTextBox6, minute maskedTextBox5, then nTextBox2.
        /// </summary>
        private void calendar3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox6.Focus();
            }
        }

        private void maskedTextBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedTextBox5.Focus();
            }
        }

        private void maskedTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling every single quote, e.g. it's
        /// becomes it''s. A null value becomes an empty string. Only the update path uses it; the
        /// insert path assigns text to the CarQC properties unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves the form. Status "new" inserts through the CarQC object, status "edit" runs an
        /// UPDATE on row qcPK1, and any other status writes nothing. A reception must be chosen
        /// first. Both save paths check an access key, then clear the form, set status to empty and
        /// show the success message. A second click therefore saves nothing until New or an edit
        /// load sets status again.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            if (nTextBox1.Tag == string.Empty || nTextBox1.Tag == null)
            {
                MessageBox.Show("سند پذیرش انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information , MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                return;
            }

            if (status == "new")
            {
                // The "carfixqcnew" access key gates the insert; without it a message is shown and
                // nothing is written.
                if (Public.Class1.HasAccessIUD("carfixqcnew"))
                {
                    // CarQC is reached through MainDB. Reset comes before the field assignments
                    // and Insert after them, so the three steps stay together in this order.
                    Public.DBManagement.MainDB.CarQC.Reset();
                    Public.DBManagement.MainDB.CarQC.CarQC_anotherPrice = Convert.ToDouble(nTextBox5.SimpleText);
                    Public.DBManagement.MainDB.CarQC.CarQC_anotherProducts = textBox6.Text.Trim();
                    Public.DBManagement.MainDB.CarQC.CarQC_anotherWorks = textBox9.Text.Trim();
                    // A null or empty user Tag is stored as user 0; otherwise the Tag, a numeric
                    // string or a long, is converted to the user PK.
                    if (textBox7.Tag == null || textBox7.Tag.ToString() == string.Empty)
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_callCustomerCallerUser = 0;
                    }
                    else
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_callCustomerCallerUser = Convert.ToInt64(textBox7.Tag);
                    }
                    Public.DBManagement.MainDB.CarQC.CarQC_callCustomerDate = calendar4.GetDate();
                    Public.DBManagement.MainDB.CarQC.CarQC_callCustomerDescription = textBox8.Text.Trim();
                    // Checkbox states are stored as integers through Convert.ToInt64(bool):
                    // checked gives 1 and unchecked 0.
                    Public.DBManagement.MainDB.CarQC.CarQC_callCustomerEmail = Convert.ToInt64(checkBox3.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_CallCustomerHomeTel = Convert.ToInt64(checkBox1.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_callCustomerMobile = Convert.ToInt64(checkBox4.Checked);
                    if (label54.Tag == string.Empty || label54.Tag == null)
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_CallCustomerRespUser = 0;
                    }
                    else
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_CallCustomerRespUser = Convert.ToInt64(label54.Tag);
                    }
                    // Each time is rebuilt as hour + ":" + minute. For example, hour "09" and
                    // minute "30" give "09:30", the layout GetInfo splits on load.
                    Public.DBManagement.MainDB.CarQC.CarQC_CallCustomerTime = maskedTextBox9.Text + ":" + maskedTextBox8.Text.Trim();
                    Public.DBManagement.MainDB.CarQC.CarQC_callCustomerWorkTel = Convert.ToInt64(checkBox2.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_cleanIN = Convert.ToInt64(checkBox7.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_cleanOut = Convert.ToInt64(checkBox8.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_changeTahvilDate = calendar5.GetDate();
                    Public.DBManagement.MainDB.CarQC.CarQC_changeTahvilTime = maskedTextBox10.Text.Trim() + ":" + maskedTextBox7.Text.Trim();
                    Public.DBManagement.MainDB.CarQC.CarQC_endDate =calendar2.GetDate() ;
                    Public.DBManagement.MainDB.CarQC.CarQC_endTime =   maskedTextBox4.Text.Trim() + ":" + maskedTextBox3.Text.Trim();
                    Public.DBManagement.MainDB.CarQC.CarQC_farmanRookesh = Convert.ToInt64(checkBox9.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_fixFirtsVisit = Convert.ToInt64(checkBox5.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_fixFirtsVisitDescription = textBox10.Text.Trim();
                    // The row is stamped with the current fpCode, the same value every query in
                    // this form filters on, so the new row can be loaded back through GetInfo.
                    Public.DBManagement.MainDB.CarQC.CarQC_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.CarQC.CarQC_Peygiri = Convert.ToInt64(checkBox6.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_peygiriDate = calendar1.GetDate();
                    Public.DBManagement.MainDB.CarQC.CarQC_peygiriPerson = textBox11.Text.Trim();
                    Public.DBManagement.MainDB.CarQC.CarQC_peygiriTime = maskedTextBox2.Text.Trim() + ":" + maskedTextBox1.Text.Trim();
                    if (label19.Tag == string.Empty || label19.Tag == null)
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_QCManager = 0;
                    }
                    else
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_QCManager = Convert.ToInt64(label19.Tag);
                    }
                    Public.DBManagement.MainDB.CarQC.CarQC_Quiz = Convert.ToInt64(checkBox15.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_quizNo = textBox12.Text.Trim();
                    // The reception PK comes from nTextBox1.Tag, checked at the top of this
                    // method.
                    Public.DBManagement.MainDB.CarQC.CarQC_receptionPK = Convert.ToInt64(nTextBox1.Tag);
                    Public.DBManagement.MainDB.CarQC.CarQC_seatRookesh = Convert.ToInt64(checkBox10.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_setAyeneh = Convert.ToInt64(checkBox13.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_setRadio = Convert.ToInt64(checkBox12.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_setSeat = Convert.ToInt64(checkBox14.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_setWatch = Convert.ToInt64(checkBox11.Checked);
                    Public.DBManagement.MainDB.CarQC.CarQC_tahvilDate = calendar3.GetDate();
                    // tahvilKarkard must parse as a whole number; Convert.ToInt64 throws
                    // otherwise, before Insert.
                    Public.DBManagement.MainDB.CarQC.CarQC_tahvilKarkard = Convert.ToInt64(nTextBox2.SimpleText);
                    Public.DBManagement.MainDB.CarQC.CarQC_tahvilParking = textBox13.Text.Trim();
                    Public.DBManagement.MainDB.CarQC.CarQC_tahvilTime = maskedTextBox6.Text.Trim() + ":" + maskedTextBox5.Text.Trim();
                    if (label25.Tag == string.Empty || label25.Tag == null)
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_tahvilUser = 0;
                    }
                    else
                    {
                        Public.DBManagement.MainDB.CarQC.CarQC_tahvilUser = Convert.ToInt64(label25.Tag);
                    }
                    Public.DBManagement.MainDB.CarQC.Insert(Public.PublicVars.publicConString);
                    FormClearAll();
                    // Clearing status right after the insert also keeps the edit block below from
                    // running in the same click.
                    status = string.Empty;
                    Public.Class1.SuccessMessage();
                }
                else
                {
                    // Denied: the message is shown and the method returns with the form and status
                    // untouched.
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (status == "edit")
            {
                // The separate "carfixqcedit" access key gates updates.
                if (Public.Class1.HasAccessIUD("carfixqcedit"))
                {
                    // Builds the UPDATE by concatenation. Text, date and time values are
                    // single-quoted and passed through SqlText, while numbers and 0/1 flags go in
                    // bare. User Tags are converted straight with Convert.ToInt64, where a null
                    // Tag gives 0. The row is chosen by fpCode and qcPK1, the PK stored when
                    // QC_Activated entered edit mode.
                    Public.DBManagement.MainAction.PublicIUD("update carQC set anotherPrice = " + Convert.ToDouble (nTextBox5.SimpleText).ToString() + ",anotherProducts = '" + SqlText(textBox6.Text.Trim()) + "',anotherWorks = '" + SqlText(textBox9.Text.Trim()) + "',callCustomerCallerUser = " + Convert.ToInt64(textBox7.Tag).ToString() + ",callCustomerDate = '" + SqlText(calendar4.GetDate()) + "',callCustomerDescription = '" + SqlText(textBox8.Text.Trim()) + "',callCustomerEmail = " + Convert.ToInt64(checkBox3.Checked).ToString() + ",CallCustomerHomeTel = " + Convert.ToInt64(checkBox1.Checked).ToString() + ",callCustomerMobile = " + Convert.ToInt64(checkBox4.Checked).ToString() + ",CallCustomerRespUser = " + Convert.ToInt64(label54.Tag).ToString() + ",CallCustomerTime = '" + SqlText(maskedTextBox9.Text + ":" + maskedTextBox8.Text.Trim()) + "',callCustomerWorkTel = " + Convert.ToInt64(checkBox2.Checked).ToString() + ",cleanIN = " + Convert.ToInt64(checkBox7.Checked).ToString() + ",cleanOut = " + Convert.ToInt64(checkBox8.Checked).ToString() + ",changeTahvilDate = '" + SqlText(calendar5.GetDate()) + "',endDate = '" + SqlText(calendar2.GetDate()) + "',changeTahvilTime  = '" + SqlText(maskedTextBox10.Text.Trim() + ":" + maskedTextBox7.Text.Trim()) + "',endTime  = '" + SqlText(maskedTextBox4.Text.Trim() + ":" + maskedTextBox3.Text.Trim()) + "',farmanRookesh = " + Convert.ToInt64(checkBox9.Checked).ToString() + ",fixFirtsVisit = " + Convert.ToInt64(checkBox5.Checked).ToString() + ",fixFirtsVisitDescription = '" + SqlText(textBox10.Text.Trim()) + "',Peygiri = " + Convert.ToInt64(checkBox6.Checked).ToString() + ",peygiriDate = '" + SqlText(calendar1.GetDate()) + "',peygiriPerson = '" + SqlText(textBox11.Text.Trim()) + "',peygiriTime = '" + SqlText(maskedTextBox2.Text.Trim() + ":" + maskedTextBox1.Text.Trim()) + "',QCManager = " + Convert.ToInt64(label19.Tag).ToString() + ",Quiz = " + Convert.ToInt64(checkBox15.Checked).ToString() + ",quizNo = '" + SqlText(textBox12.Text.Trim()) + "',receptionPK = " + Convert.ToInt64(nTextBox1.Tag).ToString() + ",seatRookesh = " + Convert.ToInt64(checkBox10.Checked).ToString() + ",setAyeneh = " + Convert.ToInt64(checkBox13.Checked).ToString() + ",setRadio = " + Convert.ToInt64(checkBox12.Checked).ToString() + ",setSeat = " + Convert.ToInt64(checkBox14.Checked).ToString() + ",setWatch = " + Convert.ToInt64(checkBox11.Checked).ToString() + ",tahvilDate = '" + SqlText(calendar3.GetDate()) + "',tahvilKarkard = " + Convert.ToInt64(nTextBox2.SimpleText).ToString() + ",tahvilParking = '" + SqlText(textBox13.Text.Trim()) + "',tahvilTime = '" + SqlText(maskedTextBox6.Text.Trim() + ":" + maskedTextBox5.Text.Trim()) + "',tahvilUser = " + Convert.ToInt64(label25.Tag).ToString() + " where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + qcPK1.ToString());

                    // The form is cleared only after PublicIUD returns. qcPK1 is left as it is;
                    // only status is reset.
                    FormClearAll();
                    status = string.Empty;
                    Public.Class1.SuccessMessage();
                    return;
                }
                else
                {
                    // Denied: nothing is updated, and the form and status stay as they were.
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }

    }
}
