using System.Drawing;
using System.Windows.Forms;

namespace Public.WebSite
{
    /// <summary>
    /// The web site's window (Ctrl+Alt+Shift+S in the main window): the site's "about us" texts,
    /// read from and saved to the site's database (PublicVars.publicConStringWebSite).
    /// </summary>
    public class SiteMainForm : Form
    {
        public SiteMainForm()
        {
            this.Text = "مدیریت سایت";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(800, 560);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            TabPage aboutPage = new TabPage("درباره ما");
            WindowsFormsControlLibrary1.WebSite.AboutUS aboutUS1 = new WindowsFormsControlLibrary1.WebSite.AboutUS();
            aboutUS1.Dock = DockStyle.Fill;
            aboutPage.Controls.Add(aboutUS1);
            tabs.TabPages.Add(aboutPage);
            this.Controls.Add(tabs);
            this.Load += delegate
            {
                WindowsFormsControlLibrary1.WebSite.AboutUS.conStringWeb = PublicVars.publicConStringWebSite;
                aboutUS1.LoadInfo();
            };
        }
    }
}
