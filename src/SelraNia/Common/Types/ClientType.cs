namespace SelraNia.Common.Types
{
    /// <summary>
    /// The client a user works with (LUUsers_ClientType).
    /// </summary>
    public enum ClientType
    {
        Rich,
        Web,
    }
}
