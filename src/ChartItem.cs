using System;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    /// <summary>
    /// One point of a task chart.
    /// </summary>
    [Serializable]
    [TsClass]
    public class ChartItem
    {
    }
}
