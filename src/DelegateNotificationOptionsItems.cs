/*
 * Flat record that pairs a principal with a delegate, each given by ID, name and email, plus two
 * integer option values for email and document notifications.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    public class DelegateNotificationOptionsItems
    {
        public long PrincipalID { get; set; }

        public string PrincipalName { get; set; }

        public string PrincipalEmail { get; set; }

        public long DelegateID { get; set; }

        public string DelegateName { get; set; }

        public string DelegateEmail { get; set; }

        public int EmailNotificationOptions { get; set; }

        public int DocumentsEmailNotificationOptions { get; set; }
    }
}
