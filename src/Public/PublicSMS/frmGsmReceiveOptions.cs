using System.Windows.Forms;

namespace Public.PublicSMS
{
    /// <summary>
    /// The GSM modem's receive options: which messages are read (MessageStatus, 0: all) and from
    /// which store (MessageStorage, 0: the SIM card).
    /// </summary>
    public class frmGsmReceiveOptions : Form
    {
        public int MessageStatus { get; set; }
        public int MessageStorage { get; set; }
    }
}
