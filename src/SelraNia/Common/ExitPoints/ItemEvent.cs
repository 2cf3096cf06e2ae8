namespace SelraNia.Common.ExitPoints
{
    /// <summary>
    /// The item events that exit points are called for.
    /// </summary>
    public enum ItemEvent
    {
    }
}
