/*
 * A per-document table row whose ID is its DocID, adding a CustomField string and fifteen long
 * values in five groups of three (High, Meduim, Low) on top of TableItemBase's totals.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.Tables
{
    [Serializable]
    public class DocsTableItem : TableItemBase
    {
        /// <summary>
        /// Overrides the abstract ID so this row is addressed like the other row kinds; setting
        /// DocID changes the row's identity.
        /// </summary>
        public override long ID
        {
            get
            {
                return DocID;
            }
        }

        public long DocID { get; set; }
        public string CustomField { get; set; }

        public long High { get; set; }
        public long Meduim { get; set; }
        public long Low { get; set; }

        public long CloseHigh { get; set; }
        public long CloseMeduim { get; set; }
        public long CloseLow { get; set; }

        public long LateHighNew { get; set; }
        public long LateMeduimNew { get; set; }
        public long LateLowNew { get; set; }

        public long LateHighInProgress { get; set; }
        public long LateMeduimInProgress { get; set; }
        public long LateLowInProgress { get; set; }

        public long OnTimeHigh { get; set; }
        public long OnTimeMeduim { get; set; }
        public long OnTimeLow { get; set; }
    }
}
