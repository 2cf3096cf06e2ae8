using System;

namespace SelraNia.Common.Entities
{
    /// <summary>
    /// A dashboard pane that another pane's selection filters.
    /// </summary>
    [Serializable]
    public class AffectingPane
    {
    }
}
