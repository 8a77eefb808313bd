/*
 * A Windows Forms window that copies the WebSiteUpdate folder beside the program to an FTP folder
 * when its button is clicked. The click runs GetSubDirectories, which uploads the root folder's
 * files and then walks every subdirectory through LoadSubDirs. Each folder goes to doFiles with an
 * FTP path built from its position under WebSiteUpdate. doFiles uploads a file only when the
 * remote size is reported as "0", "notExist" or a number different from the local size. Errors are
 * shown in message boxes and the walk carries on.
 */
using Public;
using Public.DBManagement;
using DevComponents.DotNetBar;
using Stimulsoft.Base;
using Stimulsoft.Report;
using System;
using System.Data.OleDb;
using System.IO;
using System.Management;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Customization.Web
{
    public class Update : Form
    {

        string ftpHostIP;
        string ftpFolder;
        string ftpUserName;
        string ftpPassword;

        string dbServerIP;
        string DatabaseName;
        string dbUserName;
        string dbPassword;

        private ButtonX buttonX3;
        private StatusStrip statusStrip1;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private ToolStripProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private Label label7;
        private IContainer components = null;

        public Update(string ftpHostIP, string ftpFolder, string ftpUserName, string ftpPassword, string dbServerIP, string DatabaseName, string dbUserName, string dbPassword)
        {
            this.ftpFolder = ftpFolder;
            this.ftpHostIP = ftpHostIP;
            this.ftpPassword = ftpPassword;
            this.ftpUserName = ftpUserName;

            this.dbServerIP = dbServerIP;
            this.DatabaseName = DatabaseName;
            this.dbUserName = dbUserName;
            this.dbPassword = dbPassword;
            InitializeComponent();
        }

        private void Update_Load(object sender, EventArgs e)
        {

        }

        private void doFiles(string sourcePath, string ftpPath)
        {
            try
            {
                if (ftpPath != "")
                {
                    Class1.CreateFolderFtp(ftpPath, ftpUserName, ftpPassword);
                }
                string[] files = Directory.GetFiles(sourcePath);
                if (files.Length != 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        string result = String.Empty;
                        if (ftpPath == "")
                        {
                            result = Class1.GetFileSizeinFTP("ftp://" + ftpHostIP + "/" + ftpFolder + "/" + ftpPath + "/" + Path.GetFileName(files[i]), ftpUserName, ftpPassword);
                        }
                        else
                        {
                            result = Class1.GetFileSizeinFTP(ftpPath + "/" + Path.GetFileName(files[i]), ftpUserName, ftpPassword);
                        }

                        // Any remote result other than "0" or "notExist" must parse as a number,
                        // or Convert.ToInt64 throws and the outer catch skips the remaining files
                        // of this folder.
                        long size = Class1.GetFileSize(files[i]);
                        // Example: "notExist" or "0" uploads the file; "2048" against a local 2048
                        // bytes skips it; "2048" against 4096 uploads it again.
                        if (result == "0" || result == "notExist")
                        {
                            Class1 d = new Class1();
                            byte[] TESTBytes = Class1.ConvertFileToByte(files[i]);
                            // Caught per file so one failed upload shows a message and the loop
                            // goes on to the next file.
                            try
                            {
                                if (ftpPath == "")
                                {
                                    d.UploadFileFTP("ftp://" + ftpHostIP + "/" + ftpFolder, ftpUserName, ftpPassword, TESTBytes, Path.GetFileName(files[i]));
                                }
                                else
                                {
                                    d.UploadFileFTP(ftpPath, ftpUserName, ftpPassword, TESTBytes, Path.GetFileName(files[i]));
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message + Environment.NewLine + "source : " + sourcePath + Environment.NewLine + "destination : " + ftpPath + " " + files[i]);
                            }
                        }
                        else
                        {
                            if (Convert.ToInt64(result) != size)
                            {
                                Class1 d = new Class1();
                                byte[] TESTBytes = Class1.ConvertFileToByte(files[i]);
                                try
                                {
                                    if (ftpPath == "")
                                    {
                                        d.UploadFileFTP("ftp://" + ftpHostIP + "/" + ftpFolder, ftpUserName, ftpPassword, TESTBytes, Path.GetFileName(files[i]));
                                    }
                                    else
                                    {
                                        d.UploadFileFTP(ftpPath, ftpUserName, ftpPassword, TESTBytes, Path.GetFileName(files[i]));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message + Environment.NewLine + "source : " + sourcePath + Environment.NewLine + "destination : " + ftpPath + " " + files[i]);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside a single upload, such as creating the folder,
                // listing its files or parsing the remote size.
                MessageBox.Show(ex.Message + Environment.NewLine + "source : " + sourcePath + Environment.NewLine + "destination : " + ftpPath);
            }
        }

        /// <summary>
        /// Uploads the root's own files first, then each top-level subfolder, and LoadSubDirs goes
        /// deeper from there.
        /// </summary>
        public void GetSubDirectories()
        {
            try
            {
                string rootPath = Application.StartupPath + @"\WebSiteUpdate";
                doFiles(rootPath, "");

                string[] subdirectoryEntries = Directory.GetDirectories(rootPath);
                foreach (string subdirectory in subdirectoryEntries)
                {
                    try
                    {
                        doFiles(subdirectory, "ftp://" + ftpHostIP + "/" + ftpFolder + "/" + subdirectory.Substring(Application.StartupPath.Length + @"\WebSiteUpdate".Length, subdirectory.Length - (Application.StartupPath.Length + @"\WebSiteUpdate".Length)).Replace("\\", "/"));
                        // Called after doFiles so a folder's FTP directory is created before any
                        // of its children are.
                        LoadSubDirs(subdirectory, rootPath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Find the sub-directory of a directory recursively.
        /// </summary>
        /// <param name="dir">Directory name</param>
        private void LoadSubDirs(string dir, string prePath)
        {
            // Besides walking the tree depth first, uploads each subfolder's files through doFiles
            // with the same path rule as GetSubDirectories.
            try
            {
                string[] subdirectoryEntries = Directory.GetDirectories(dir);
                foreach (string subdirectory in subdirectoryEntries)
                {
                    // An error in one subfolder shows a message and the loop moves on to its next
                    // sibling.
                    try
                    {
                        doFiles(subdirectory, "ftp://" + ftpHostIP + "/" + ftpFolder + "/" + subdirectory.Substring(Application.StartupPath.Length + @"\WebSiteUpdate".Length, subdirectory.Length - (Application.StartupPath.Length + @"\WebSiteUpdate".Length)).Replace("\\", "/"));
                        LoadSubDirs(subdirectory, prePath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Sends the site's files (the WebSiteUpdate folder beside the program) to the shop's FTP folder.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the window stops responding until the walk ends;
            // SuccessMessage is called even after errors were shown along the way.
            GetSubDirectories();
            Class1.SuccessMessage();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Moves the bar up one step per tick and wraps from 100 to 2, so Value never passes the
        /// default Maximum of 100, which would throw; at the 60000 ms interval that is one step a
        /// minute.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (progressBar1.Value == 100)
            {
                progressBar1.Value = 1;
            }
            progressBar1.Value = progressBar1.Value + 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the upload button wired to buttonX3_Click, the notice label and a hidden
        /// progress bar in the status strip docked at the bottom, and wires timer1 and
        /// backgroundWorker1 to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.buttonX3.Font = new System.Drawing.Font("B Traffic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Location = new System.Drawing.Point(163, 168);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(239, 34);
            this.buttonX3.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.buttonX3.TabIndex = 27;
            this.buttonX3.Text = "بروز رسانی سایت";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(569, 24);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(200, 18);
            this.progressBar1.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.buttonX3);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(569, 370);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)51;
            this.panelEx1.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)52;
            this.panelEx1.Style.Border = (DevComponents.DotNetBar.eBorderType)1;
            this.panelEx1.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.panelEx1.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 28;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.panelEx2.Controls.Add(this.statusStrip1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 346);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(569, 24);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)51;
            this.panelEx2.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)52;
            this.panelEx2.Style.Border = (DevComponents.DotNetBar.eBorderType)1;
            this.panelEx2.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.panelEx2.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 28;
            this.panelEx2.Text = "panelEx2";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(41, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(478, 34);
            this.label7.TabIndex = 32;
            this.label7.Text = "کاربر گرامی، بروزرسانی زمان زیادی به طول می انجامد؛  لطفا شکیبا باشید";
            // 
            // Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(569, 370);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ساختن / بروزرسانی سایت";
            this.Load += new System.EventHandler(this.Update_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
