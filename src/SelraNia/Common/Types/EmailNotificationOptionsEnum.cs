namespace SelraNia.Common.Types
{
    /// <summary>
    /// How a principal is notified by e-mail (LUPrincipals_NotificationOptions); the principal
    /// stores it as a number.
    /// </summary>
    public enum EmailNotificationOptionsEnum
    {
    }
}
