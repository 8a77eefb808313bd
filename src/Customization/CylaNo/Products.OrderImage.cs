/*
 * Captures a JPEG snapshot of the product form, showing the tab named tabItem9, to a fixed network
 * folder, but only when nTextBox28 holds a positive number.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NumericTextBox;
using DevComponents.DotNetBar.SuperGrid;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {

        private void SaveOrderImage(long productPK)
        {
            if (Convert.ToDouble(nTextBox28.SimpleText) > 0)
            {
                rtlOrder();

                // Stores the current tab's name so the user's view can be restored after the
                // capture.
                var currentItemAddress = this.tabControl3.SelectedTab.Name;
                this.tabControl3.SelectedTab = tabControl3.Tabs["tabItem9"];
                // Forces a repaint so the image shows the newly selected tab rather than the old
                // one.
                this.Refresh();
                // Replaces '/' and ':', which Windows file names forbid, so a time like 10:30:15
                // becomes 10-30-15.
                var imageFileName = Public.Class1.GetCurrentDate().Replace('/', '-') + " " + Public.Class1.GetCurrentTime().Replace(":", "-") + "-" + Public.Class1.GetProductName(productPK);
                Public.Class1.GetControlImageJPEG(this, imageFileName, @"\\server\Sales & Secretary\Sales & Marketing\Sales&Representation\1-Pricing\1-Cost Estimate\1-Project Cost Estimate");

                this.tabControl3.SelectedTab = tabControl3.Tabs[currentItemAddress];
            }
        }
    }
}
