/*
 * Checks a hardware lock through the shared static tiny object and publishes the result in
 * Public.PublicVars. A lockServer longer than seven characters selects the server path, which sets
 * ServerIP (plus NetWorkINIT in CheckLock). Otherwise the code uses local Initialize plus
 * AutoCheckingTiny. CheckLock sets hasLock, lockID, the online user count and lock levels. Counter
 * raises the lock's counter on each call and ends the application past a limit.
 */
using System.Windows.Forms;

namespace Security
{
    public class Lock
    {
        public static TINYLib.Tiny tiny = new TINYLib.Tiny();

        public static void Counter()
        {
            if (Public.PublicVars.lockServer.Length > 7)
            {
                tiny.ServerIP = Public.PublicVars.lockServer;
            }
            else
                tiny.Initialize = true;

            // Counter repeats CheckLock's setup on every call, so tiny is configured even when
            // CheckLock took the soft-lock branch.
            tiny.UserPassWord = "YOUR_TINY_USER_PASSWORD";
            if (Public.PublicVars.lockServer.Length > 7)
            {
            }
            else
                tiny.AutoCheckingTiny = true;
            tiny.ShowTinyInfo = true;
            tiny.Counter++;

            if (Public.PublicVars.lockServer.Length > 7)
            {
                // On the server path the limit scales with NTUser: with NTUser 3 the application
                // exits once Counter exceeds 1800. The local path uses a fixed 600.
                if (tiny.Counter > 600 * tiny.NTUser)
                {
                    MessageBox.Show("کاربر گرامی ، اعتبار قفل شما به پایان رسیده است ، جهت تمدید قفل با شماره تلفن همراه 09000000000 تماس حاصل فرمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
            }
            else
            {
                if (tiny.Counter > 600)
                {
                    MessageBox.Show("کاربر گرامی ، اعتبار قفل شما به پایان رسیده است ، جهت تمدید قفل با شماره تلفن همراه 09000000000 تماس حاصل فرمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
            }
        }

        public static void CheckLock()
        {
            Public.PublicVars.GetSoftLock();
            // A non-empty level from GetSoftLock counts as having a lock and skips the hardware
            // lock, leaving lockID and the other fields unchanged here.
            if (Public.PublicVars.lockLevel != "")
            {
                Public.PublicVars.hasLock = true;
            }
            else
            {
                if (Public.PublicVars.lockServer.Length > 7)
                {
                    tiny.ServerIP = Public.PublicVars.lockServer;
                    tiny.NetWorkINIT = true;
                    // hasLock starts true and is only cleared below: by a nonzero TinyErrCode
                    // after initialization, by one after setup, or by a SpecialID mismatch.
                    Public.PublicVars.hasLock = true;
                }
                else
                {
                    tiny.Initialize = true;
                    Public.PublicVars.hasLock = true;
                }
                if (tiny.TinyErrCode == 0) { }
                else
                    Public.PublicVars.hasLock = false;
                tiny.UserPassWord = "YOUR_TINY_USER_PASSWORD";
                if (Public.PublicVars.lockServer.Length > 7)
                {
                }
                else
                    tiny.AutoCheckingTiny = true;
                tiny.ShowTinyInfo = true;
                if (tiny.TinyErrCode == 0) { }
                else
                    Public.PublicVars.hasLock = false;

                if (tiny.SpecialID != "YOUR_TINY_SPECIAL_ID") { Public.PublicVars.hasLock = false; }

                if (Public.PublicVars.hasLock)
                {
                    Public.PublicVars.lockID = tiny.SerialNumber;
                }
                else { Public.PublicVars.lockID = string.Empty; }
                // These three are assigned whether or not hasLock stayed true, so lockLevel can be
                // filled while lockID is empty.
                Public.PublicVars.onLineUsersCount = tiny.OnLineUsers;
                Public.PublicVars.lockLevel = tiny.DataPartition;
                Public.PublicVars.lockLevelArray = Public.Class1.GetLockLevels(Public.PublicVars.lockLevel);
            }



        }
    }
}
