namespace Reports.CRM
{
    // The persons' report of the CRM menu opens the floating-items report (Reports.Mali.ShenavarReport1Temp)
    // under the namespace the menu names.
    public class ShenavarReport1 : Reports.Mali.ShenavarReport1Temp
    {
    }
}
