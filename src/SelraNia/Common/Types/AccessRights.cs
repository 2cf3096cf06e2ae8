namespace SelraNia.Common.Types
{
    /// <summary>
    /// Access rights of a principal on a document (ABDocRights.AccessRight): 2 is a recipient (TO)
    /// and 3 a copy (CC), as the saved-query joins read them.
    /// </summary>
    public enum AccessRights
    {
        From = 1,
        To = 2,
        CC = 3,
    }
}
