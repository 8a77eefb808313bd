using System.Windows.Forms;

namespace Public
{
    public partial class FactorsList
    {
        /// <summary>
        /// The SoodoZian screen takes the invoice's code and shows it when it is activated again;
        /// every other caller gets the invoice's own editor.
        /// </summary>
        partial void OpenFactor(long pk, long code, string type)
        {
            if (source == "szfactor")
            {
                Reports.SoodoZian.SZFactor.factorcode = code;
                Close();
                return;
            }
            if (type == "cylenia")
            {
                CyleNia.KhadamatFactor f = new CyleNia.KhadamatFactor(pk, "cylenia");
                f.ShowDialog();
            }
            else
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor(pk, type);
                f.ShowDialog();
            }
            GetInfo();
        }
    }
}
