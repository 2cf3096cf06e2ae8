namespace SelraNia.Common.ExitPoints
{
    /// <summary>
    /// The item an item-event exit point may change.
    /// </summary>
    public class ExitPointItem
    {
    }
}
