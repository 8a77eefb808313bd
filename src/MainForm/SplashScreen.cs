using System.Drawing;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// The window shown while the program starts; the main windows hide it once they are shown
    /// (SplashScreen._instance.Hide()).
    /// </summary>
    public class SplashScreen : Form
    {
        public static SplashScreen _instance = new SplashScreen();

        public SplashScreen()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 120);
            this.ShowInTaskbar = false;
            Label label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Text = Application.ProductName + " ...";
            this.Controls.Add(label1);
        }
    }
}
