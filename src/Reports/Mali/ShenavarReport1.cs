namespace Reports.Mali
{
    // The floating-items report under the name the main window gives it; its screen is ShenavarReport1Temp,
    // whose handlers still carry this name.
    public class ShenavarReport1 : ShenavarReport1Temp
    {
    }
}
