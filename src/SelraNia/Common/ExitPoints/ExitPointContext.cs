namespace SelraNia.Common.ExitPoints
{
    /// <summary>
    /// What the host hands to a customer's exit point along with the event.
    /// </summary>
    public class ExitPointContext
    {
    }
}
