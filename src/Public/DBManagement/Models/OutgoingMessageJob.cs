/*
 * Carries one message to send: the recipient's user id, access hash and phone number, the text,
 * and a connection string. The text properties start as "" rather than null.
 */
namespace Public.DBManagement.Models
{
    public class OutgoingMessageJob
    {
        public long Id { get; set; }
        public long UserId { get; set; }
        public long AccessHash { get; set; }
        public string PhoneNumber { get; set; } = "";
        public string MessageText { get; set; } = "";
        public string ConnectionString { get; set; } = "";
    }
}
