// Stand-in for the TINYLib dongle (Tiny), read by Security.Lock. It answers as a machine on which no
// dongle is plugged in and no dongle server answers: every open fails with an error code, and there is
// no serial number, no special id, no data partition, no network users, and a counter that nothing
// can be written to. Nothing here lets the lock check pass.
namespace TINYLib
{
    public class Tiny
    {
        /// <summary>The error code of the last open: no dongle was found.</summary>
        public const int NoDongle = 1;

        int errCode = NoDongle;

        public string ServerIP { get; set; } = "";
        public string UserPassWord { get; set; } = "";
        public bool AutoCheckingTiny { get; set; }
        public bool ShowTinyInfo { get; set; }

        /// <summary>Opening the local dongle: none is plugged in.</summary>
        public bool Initialize
        {
            get { return false; }
            set { if (value) errCode = NoDongle; }
        }

        /// <summary>Opening the dongle on ServerIP: no dongle server answers.</summary>
        public bool NetWorkINIT
        {
            get { return false; }
            set { if (value) errCode = NoDongle; }
        }

        public int TinyErrCode { get { return errCode; } }

        public string SerialNumber { get { return ""; } }
        public string SpecialID { get { return ""; } }
        public string DataPartition { get { return ""; } }
        public int NTUser { get { return 0; } }
        public int OnLineUsers { get { return 0; } }

        /// <summary>The dongle's counter: with no dongle it reads 0 and a write is lost.</summary>
        public int Counter
        {
            get { return 0; }
            set { }
        }
    }
}
