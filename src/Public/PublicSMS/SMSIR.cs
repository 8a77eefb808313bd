/*
 * Declares SMSIR, an empty class with no members or behaviour.
 */
namespace Public.PublicSMS
{
    public class SMSIR
    {
    }
}
