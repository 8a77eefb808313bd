// Stand-in for Stimulsoft Reports: the grid button column that the library carries among its controls.
using System.Windows.Forms;

namespace Stimulsoft.Controls.Win.DotNetBar.Controls
{
    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
    }
}
