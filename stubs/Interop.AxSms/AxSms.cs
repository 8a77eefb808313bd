// Stand-in for the GSM modem component (AxSms), a device that can't be had here. No modem answers on
// this machine: opening a port fails with an error code, and with no open modem nothing is received,
// sent or deleted; LastError tells the caller so, as the real component does.
namespace AxSms
{
    public class Constants
    {
        public int DATACODING_DEFAULT { get { return 0; } }
        public int DATACODING_8BIT_DATA { get { return 4; } }
        public int DATACODING_UNICODE { get { return 8; } }
        public int DATACODING_FLASH { get { return 16; } }
        public int MULTIPART_ACCEPT { get { return 1; } }
    }

    public class Message
    {
        public string ToAddress { get; set; } = "";
        public string FromAddress { get; set; } = "";
        public string Body { get; set; } = "";
        public int DataCoding { get; set; }
        public string ReceiveTime { get; set; } = "";
    }

    public class GsmDeliveryReport
    {
    }

    public class Gsm
    {
        /// <summary>No modem answered on the port.</summary>
        public const int NoDevice = 1;
        /// <summary>A call that needs an open modem came while none was open.</summary>
        public const int NotOpen = 2;

        public int LastError { get; private set; }

        public void Open(string port, string pinCode, int speed)
        {
            LastError = NoDevice;
        }

        public void Close()
        {
        }

        public void Receive(object status, bool keep, object storage, int timeout)
        {
            LastError = NotOpen;
        }

        public Message GetFirstSms()
        {
            LastError = NotOpen;
            return null;
        }

        public Message GetNextSms()
        {
            LastError = NotOpen;
            return null;
        }

        public void DeleteSms(Message message)
        {
            LastError = NotOpen;
        }

        public GsmDeliveryReport GetFirstReport()
        {
            LastError = NotOpen;
            return null;
        }

        public string SendSms(Message message, int multipart, int timeout)
        {
            LastError = NotOpen;
            return "";
        }

        public string GetErrorDescription(int errorCode)
        {
            switch (errorCode)
            {
                case 0: return "Success";
                case NoDevice: return "No GSM modem answered on the port";
                case NotOpen: return "No GSM modem is open";
                default: return "Unknown error";
            }
        }
    }
}
