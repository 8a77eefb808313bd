/*
 * Holds two static strings shared across the import form, both starting empty.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Public
{
    public partial class DataImport : Form
    {
        public static string productSerial = string.Empty;
        public static string depoName = string.Empty;
    }
}
