/*
 * Error carries an error message, full exception text and a logic-error flag.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    public class Error
    {
        public bool IsLogic { get; set; } = false;
        public string FullException { get; set; }
        public string ErrorMsg { get; set; }
    }
}
