/*
 * Lists the photos stored for one reception and prints the ones the user checks through a
 * Stimulsoft report. When the form is shown, each matching CarReceptionPics row becomes a grid row
 * with a zoomed bitmap in "picture", an unchecked "tik" box and the hidden file path in "address".
 * The print button reads those paths back in grid order and picks a layout from pictureNo: "1" for
 * one image, "4" for up to four. It fills report variables from the reception row and its contact
 * row. Errors are shown in a message box rather than thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;
using Public.DBManagement;

namespace CyleNia
{
    public partial class PicturePrint : Form
    {
        /// <summary>
        /// Key of the reception whose photos are listed and whose details fill the report; it is
        /// set once in the constructor.
        /// </summary>
        private long receptionPK;
        /// <summary>
        /// Compared only with "1" and "4"; any other value makes the print button do nothing.
        /// </summary>
        private string pictureNo;
        public PicturePrint(long receptionPK , string pictureNo)
        {
            this.receptionPK = receptionPK;
            this.pictureNo = pictureNo;
            InitializeComponent();
        }
        /// <summary>
        /// Loading runs on Shown rather than in the constructor, so the grid built by
        /// InitializeComponent exists by then.
        /// </summary>
        private void PicturePrint_Shown(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                // The query result replaces the empty table created above. Rows must match both
                // this reception and the shared fpCode.
                dt = MainAction.PublicSelect("select * from CarReceptionPics where receptionpk = " + receptionPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                // With no photos the grid is cleared and the form stays open with an empty list.
                if (dt.Rows.Count < 1)
                {
                    radGridView1.Rows.Clear();
                }
                else
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // AddNew appends a row, and the steps below fill it through the last
                        // index, Rows.Count - 1.
                        radGridView1.Rows.AddNew();
                        // The image is copied into memory so the file is not held open. A
                        // missing or unreadable file is reported and the remaining photos are
                        // still listed.
                        try
                        {
                            using (Image img = Image.FromFile(dt.Rows[i]["fileName"].ToString()))
                            {
                                radGridView1.Rows[radGridView1.Rows.Count - 1].Cells["picture"].Value = new Bitmap(img);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        // The path is stored even when the image failed to load, so that row can
                        // still be checked and printed. The 100-pixel height gives the zoomed
                        // thumbnail room.
                        radGridView1.Rows[radGridView1.Rows.Count - 1].Cells["address"].Value = dt.Rows[i]["fileName"].ToString();
                        radGridView1.Rows[radGridView1.Rows.Count - 1].Height = 100;
                    }
                }

            }
            catch (Exception ex)
            {
                // A failing query or grid call ends the loop here; rows already added stay in the
                // grid.
                MessageBox.Show(ex.Message);
            }
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // The two layouts are separate ifs, but only one can match a given pictureNo.
                if (pictureNo == "1")
                {
                    Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                    Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                    stiViewerControl1.Report = stiReport1;

                    // The template is read from the print folder under the application's startup
                    // path and compiled before any variable is set.
                    stiReport1.Load(Application.StartupPath + @"\print\CyleNia\PicturePrint1.mrt");
                    stiReport1.Compile();

                    string picAddress = string.Empty;
                    // Only the first checked row is used. If rows 2 and 5 are checked, row 2's
                    // path is printed. If none is checked, picAddress stays empty and is still
                    // given to Image1.
                    for (int i = 0; i < radGridView1.Rows.Count ; i++)
                    {
                        // Convert.ToBoolean returns false for a null cell, so a box never touched
                        // counts as unchecked.
                        if(Convert.ToBoolean(radGridView1.Rows[i].Cells["tik"].Value))
                        {
                            picAddress = radGridView1.Rows[i].Cells["address"].Value.ToString();
                            break;
                        }
                    }

                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();

                    // The reception fields are filled only when its row is found; otherwise the
                    // report opens with them unset.
                    dt1 = MainAction.PublicSelect("select * from carreception where pk = " + receptionPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dt1.Rows.Count > 0)
                    {
                        stiReport1["receptionNo"] = dt1.Rows[0]["pCode"].ToString();
                        stiReport1["motorNo"] =  dt1.Rows[0]["motorNo"].ToString();
                        stiReport1["shasiNo"] = dt1.Rows[0]["shasiNo"].ToString();
                        // The five parts are trimmed and joined with single spaces in the order 4,
                        // 3, 2, 1, then pelakSayer.
                        stiReport1["pelak"] = dt1.Rows[0]["pelakIran4"].ToString().Trim() + " " + dt1.Rows[0]["pelakIran3"].ToString().Trim() + " " + dt1.Rows[0]["pelakIran2"].ToString().Trim() + " " + dt1.Rows[0]["pelakIran1"].ToString().Trim() + " " + dt1.Rows[0]["pelakSayer"].ToString().Trim();

                        // The customer key from the reception row selects the contact whose name
                        // is printed.
                        dt2 = MainAction.PublicSelect("select HAname,hafamily,honame from contacts where pk = " + dt1.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (dt2.Rows.Count > 0)
                        {
                            // The order is family, then given name, then HOName. With HOName
                            // empty, "A B " trims to "A B". A gap left by an empty middle part is
                            // not removed.
                            stiReport1["name"] = (dt2.Rows[0]["HAFamily"]?.ToString() + " " + dt2.Rows[0]["HAName"]?.ToString() + " " + dt2.Rows[0]["HOName"]?.ToString()).Trim();
                        }
                    }                    
                    (stiReport1["Image1"] as Stimulsoft.Report.Components.StiImage).File = picAddress;

                    
                    // The report opens with this form as its owner.
                    stiViewerControl1.Report.Show(this);

                }
                if (pictureNo == "4")
                {
                    Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                    Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                    stiViewerControl1.Report = stiReport1;

                    stiReport1.Load(Application.StartupPath + @"\print\CyleNia\PicturePrint4.mrt");
                    stiReport1.Compile();

                    string picAddress = string.Empty;
                    // x counts the slots already filled. With rows 0, 2 and 3 checked, they go to
                    // Image1, Image2 and Image3, and Image4 keeps whatever the template holds.
                    int x = 0;
                    for (int i = 0; i < radGridView1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(radGridView1.Rows[i].Cells["tik"].Value))
                        {
                            picAddress = radGridView1.Rows[i].Cells["address"].Value.ToString();
                            if(x == 0)
                            {
                                (stiReport1["Image1"] as Stimulsoft.Report.Components.StiImage).File = picAddress;
                                x = 1;
                            }
                            else if (x == 1)
                            {
                                (stiReport1["Image2"] as Stimulsoft.Report.Components.StiImage).File = picAddress;
                                x = 2;
                            }
                            else if(x == 2 )
                            {
                                (stiReport1["Image3"] as Stimulsoft.Report.Components.StiImage).File = picAddress;
                                x = 3; 
                            }
                            else if (x == 3)
                            {
                                (stiReport1["Image4"] as Stimulsoft.Report.Components.StiImage).File = picAddress;
                                x = 4;
                                // After the fourth image, any further checked rows are ignored.
                                break;
                            }
                        }
                    }

                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();

                    // This fills the same reception and contact fields as the one-image layout.
                    dt1 = MainAction.PublicSelect("select * from carreception where pk = " + receptionPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dt1.Rows.Count > 0)
                    {
                        stiReport1["receptionNo"] = dt1.Rows[0]["pCode"].ToString();
                        stiReport1["motorNo"] = dt1.Rows[0]["motorNo"].ToString();
                        stiReport1["shasiNo"] = dt1.Rows[0]["shasiNo"].ToString();
                        stiReport1["pelak"] = dt1.Rows[0]["pelakIran4"].ToString().Trim() + " " + dt1.Rows[0]["pelakIran3"].ToString().Trim() + " " + dt1.Rows[0]["pelakIran2"].ToString().Trim() + " " + dt1.Rows[0]["pelakIran1"].ToString().Trim() + " " + dt1.Rows[0]["pelakSayer"].ToString().Trim();

                        dt2 = MainAction.PublicSelect("select HAname,hafamily,honame from contacts where pk = " + dt1.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (dt2.Rows.Count > 0)
                        {
                            stiReport1["name"] = (dt2.Rows[0]["HAFamily"]?.ToString() + " " + dt2.Rows[0]["HAName"]?.ToString() + " " + dt2.Rows[0]["HOName"]?.ToString()).Trim();
                        }
                    }
                     


                    stiViewerControl1.Report.Show(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void PicturePrint_Load(object sender, EventArgs e)
        {

        }
        private void MasterTemplate_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void PicturePrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed on the form is passed to the main form as its integer key code.
            // KeyPreview is set, so keys reach this handler even while the grid has focus.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }
    }
}
