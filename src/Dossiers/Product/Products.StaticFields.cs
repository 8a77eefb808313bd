/*
 * Static fields give every Products form one shared copy of these values, starting at false, zero
 * or empty.
 */
using System.Windows.Forms;

namespace Dossiers.Product
{
    public partial class Products : Form
    {
        public static bool doSave = false;
        public static long arzPK = 0;
        public static string arzName = string.Empty;
        public static long productMoshabehPK = 0;
    }
}
