namespace CRM.CRMCarTable
{
    /// <summary>
    /// The date range of the meetings on the users' desk (CRM.MizKar): Public.DateTimeCP writes the
    /// dates picked under the sources UsersCartableAppointmentDate1/2 here, and the desk's meetings
    /// list (AppointmentMain1) reads them back.
    /// </summary>
    public static class UsersCarTable
    {
        public static string UsersCartableAppointmentDate1 = string.Empty;
        public static string UsersCartableAppointmentDate2 = string.Empty;
    }
}
