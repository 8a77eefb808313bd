// Stand-in for the caller-ID device's library (CIDR), a device that can't be had here. No caller-ID
// box answers on this machine: CIDR_GetInfo reports that the device's library could not be loaded,
// and a registered callback is kept but never called, as no call ever comes in.
public static class CIDR
{
    /// <summary>Called for each caller-ID event: the line, and the device's message.</summary>
    public delegate void Callback(int line, string msg);

    static Callback registered;

    /// <summary>Gives the device's port and its last event; false when no device answers.</summary>
    public static bool CIDR_GetInfo(out string comID, out int lastEvent)
    {
        comID = string.Empty;
        lastEvent = 0;
        return false;
    }

    /// <summary>Registers the callback for the device's events (the second value is the device's poll setting).</summary>
    public static bool CIDR_RegisterEvent(Callback callback, int interval)
    {
        registered = callback;
        return false;
    }
}
