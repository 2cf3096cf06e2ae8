namespace SelraNia.Common.ExitPoints
{
    /// <summary>
    /// What an exit point gives back to the host.
    /// </summary>
    public interface IExitPointResult<T>
    {
    }
}
