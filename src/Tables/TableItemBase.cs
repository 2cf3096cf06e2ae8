/*
 * Base for table rows: each subtype supplies ID from its own key, and all share a Name and four
 * long totals.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.Tables
{
    [Serializable]
    public abstract class TableItemBase
    {
        public abstract long ID { get; }
        public string Name { get; set; }

        public long Items { get; set; }
        public long CloseItems { get; set; }

        public long LateItems { get; set; }
        public long OnTimeItems { get; set; }
    }
}
