namespace SelraNia.Shared.Web.Common.ExitPoints
{
    using System.Collections.Generic;
    using SelraNia.Common.ExitPoints;
    using SelraNia.Shared.Web.Common.Entities;

    /// <summary>
    /// The hook's only means of cancelling is the CancelAction property on each returned item; the
    /// same items are expected back.
    /// </summary>
    public interface ICustomEvent
    {
        /// <summary>
        /// Called when items are dragged and dropped from one bucket to another
        /// </summary>
        /// <param name="context">Exit point context</param>
        /// <param name="viewID">The view whose items have been dragged and dropped</param>
        /// <param name="items">The items that are being dragged and dropped</param>
        /// <returns>Returns the same items (after updating the CancelAction property if the action should be cancelled)</returns>
        IExitPointResult<List<Item>> CustomEvent(ExitPointContext context, long viewID, List<Item> items);
    }
}
