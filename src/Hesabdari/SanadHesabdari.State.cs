using System.Collections;
using System.Windows.Forms;

namespace Hesabdari
{
    // The voucher screen's constructors and the state its handlers share, missing from the first commit.
    public partial class SanadHesabdari : Form
    {
        // Requests left for the next activation (SanadHesabdari_Activated): a voucher to open by its key
        // or by its code, the keys picked in the voucher list, and the keys found by the search.
        public static string sanadPK = "-1";
        public static string sanadCode = "-1";
        public static ArrayList asnadListPK = new ArrayList();
        public static long[] searchResult;

        // The SELECT that fills the list of vouchers (grid2), kept for its refreshes.
        private string query = string.Empty;
        // "new" while a voucher is being written, "edit" while one is open, empty otherwise.
        private string status = string.Empty;
        // The account level whose picker is open, and the level being edited in the lines.
        private string wichFocus = string.Empty;
        private string wichCol = "nothing";
        // How an account is picked in a line: "taki" (one level at a time) or "list" (the whole list).
        private string hesabListStatus = "taki";
        // Vouchers above this status are not listed (Class1.AccessSHLevel).
        private int shLevel = 0;
        // Keys of saved lines removed from the open voucher, deleted when it is saved.
        private ArrayList deletedRows = new ArrayList();
        private bool dontDoAnything = false;
        private bool isLoadingSanad = false;
        private bool formLoadComplete = false;
        // The code the open voucher had when it was loaded.
        private long firstSanadCode = 0;
        private int lastRow = -1;
        // A cell the Enter key jumps to after the current one, set while a line's accounts resolve.
        private int nextIndex = -1;
        private int nextRow = -1;

        public SanadHesabdari()
        {
            InitializeComponent();
        }

        // Opens with the voucher of this code chosen.
        public SanadHesabdari(string sanadCode) : this()
        {
            SanadHesabdari.sanadCode = sanadCode;
        }

        // The index of the next visible column after columnIndex, or columnIndex when none follows.
        private int getNextVisibleColIndex(int columnIndex)
        {
            for (int i = columnIndex + 1; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    return i;
                }
            }
            return columnIndex;
        }
    }
}
