/*
 * Reads the settingSMS row for PublicVars.fpCode, turns its mode and protocol text into small
 * integer codes, and returns an empty string.
 */
using Public.DBManagement;
using System.Data;

namespace Public.PublicSMS
{
    public class Kylix
    {
        private MainForm.MainForm MainForm = new MainForm.MainForm();

        public string SendSMS(string smsText, string mobileNumber)
        {
            DataTable dt2 = new DataTable();
            dt2 = MainAction.PublicSelect("select * from settingSMS where fpCode = " + PublicVars.fpCode.ToString());

            // Mode is lowercased and then compared: physical/virtual com gives 1, infrared 2,
            // bluetooth 3, usb 4, and anything else 0. For example, USB becomes usb and gives 4.
            int i = 0;
            if (dt2.Rows[0]["mode"].ToString().ToLower() == "physical/virtual com") //Physical/Virtual COM
            {
                i = 1;
            }
            if (dt2.Rows[0]["mode"].ToString().ToLower() == "infrared") //Infrared
            {
                i = 2;
            }
            if (dt2.Rows[0]["mode"].ToString().ToLower() == "bluetooth") //Bluetooth
            {
                i = 3;
            }
            if (dt2.Rows[0]["mode"].ToString().ToLower() == "usb") //USB
            {
                i = 4;
            }

            // Protocol follows the same scheme: at command gives 1, nokia fbus 2, nokia mbus 3,
            // and anything else 0.
            int j = 0;
            if (dt2.Rows[0]["protocol"].ToString().ToLower() == "at command") //AT Command
            {
                j = 1;
            }
            if (dt2.Rows[0]["protocol"].ToString().ToLower() == "nokia fbus") //Nokia FBUS
            {
                j = 2;
            }
            if (dt2.Rows[0]["protocol"].ToString().ToLower() == "nokia mbus") //Nokia MBUS
            {
                j = 3;
            }


            return "";
        }

    }
}
