/*
 * Hooks run around an item event; the item is passed by ref, so an implementation may replace the
 * caller's instance as well as return a result.
 */
namespace SelraNia.Shared.Web.Common.ExitPoints
{
    using SelraNia.Common.ExitPoints;

    public interface IItemEvents
    {
        #region Item Events
        IExitPointResult<ExitPointItem> BeforeItemEvent(ExitPointContext context, ItemEvent itemEvent, ref ExitPointItem item);
        IExitPointResult<ExitPointItem> AfterItemEvent(ExitPointContext context, ItemEvent itemEvent, ref ExitPointItem item);
        #endregion
    }
}
