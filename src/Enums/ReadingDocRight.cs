namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    /// <summary>
    /// ABDocRights.AccessRight of the principals who read an item: recipients and copies.
    /// </summary>
    public enum ReadingDocRight
    {
        To = 2,
        Cc = 3,
    }
}
