/*
 * Declares static fields on the Khadamat form, shared by all its instances.
 */
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.RadDock;
using Telerik.WinControls.UI;

namespace Dossiers.Product
{
    public partial class Khadamat : Form
    {
        /// <summary>
        /// Being static, values set here outlive any one form until code resets them.
        /// </summary>
        public static bool doSave = false;
        public static long arzPK = 0;
        public static string arzName = string.Empty;
        public static long productMoshabehPK = 0;
    }
}
