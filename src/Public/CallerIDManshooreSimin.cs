// The Manshoore Simin caller-ID box. SaveCallerID is the program's own: it logs a call in CallerID.
// The Get* members stand in for the box's driver library, a device that can't be had here: no box
// answers on this machine, so GetNewAnswer reports no event (0) and the other calls give nothing back.
namespace Public
{
    public static class CallerIDManshooreSimin
    {
        /// <summary>Logs a call on a line: the caller's number, the digits dialled on a central exchange, and the rings.</summary>
        public static void SaveCallerID(short devIndex, short line, string phoneNo, long dialNumber, long ring)
        {
            DBManagement.MainDB.CallerID.Reset();
            DBManagement.MainDB.CallerID.CallerID_date = Class1.GetCurrentDate();
            DBManagement.MainDB.CallerID.CallerID_time = Class1.GetCurrentTime();
            DBManagement.MainDB.CallerID.CallerID_fpCode = PublicVars.fpCode;
            DBManagement.MainDB.CallerID.CallerID_line = line;
            DBManagement.MainDB.CallerID.CallerID_phoneNo = phoneNo;
            DBManagement.MainDB.CallerID.CallerID_dialNumber = dialNumber;
            DBManagement.MainDB.CallerID.CallerID_ring = ring;
            DBManagement.MainDB.CallerID.Insert(PublicVars.publicConString);
        }

        /// <summary>The box's next event code (1 answer, 2 caller id, 3 hook on, ...); 0: none.</summary>
        public static short GetNewAnswer(byte[] description) { return 0; }
        public static void GetAnswer(ref short devIndex, ref short lineIndex) { }
        public static void GetCallerID(ref short devIndex, ref short lineIndex, byte[] phoneNo) { }
        public static void GetHockOn(ref short devIndex, ref short lineIndex, ref short timeSec) { }
        public static void GetHockOff(ref short devIndex, ref short lineIndex) { }
        public static void GetMissedCall(ref short devIndex, ref short lineIndex, ref short callTime) { }
        public static void GetDialNumber(ref short devIndex, ref short lineIndex, ref short digit) { }
        public static void GetRing(ref short devIndex, ref short lineIndex, ref short ring) { }
        public static void GetLineDisconnect(ref short devIndex, ref short lineIndex) { }
        public static void GetDeviceConnect(ref short devIndex, ref short serial, ref short lines) { }
        public static void GetDeviceDisConnect(ref short devIndex) { }
    }
}
