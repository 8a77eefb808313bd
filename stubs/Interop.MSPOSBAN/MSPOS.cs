// Stand-in for the bank-card terminal component (MSPOSBAN.MSPOS), a device that can't be had here.
// It searches like the real one, but no terminal answers on this machine, so it finds none.
namespace MSPOSBAN
{
    public class MSPOS
    {
        int deviceCount = -1;
        int selected;

        /// <summary>Looks for terminals; none answers here.</summary>
        public void POS_Search_Devices()
        {
            deviceCount = 0;
        }

        /// <summary>Chooses a terminal by its number among those found.</summary>
        public void POS_Select_Device(int index)
        {
            selected = index >= 1 && index <= deviceCount ? index : 0;
        }

        /// <summary>The number of terminals the last search found.</summary>
        public int POS_DeviceCount()
        {
            return deviceCount < 0 ? 0 : deviceCount;
        }
    }
}
