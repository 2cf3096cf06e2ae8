namespace SelraNia.Common.Types
{
    /// <summary>
    /// The statuses of an item that count as open.
    /// </summary>
    public enum ItemStatuses
    {
        Draft = 1,
        Active,
        Pending,
        OnHold,
    }
}
