/*
 * Display row for one transfer queue entry: who created it, the source and target users, the
 * transfer type and its options, timing and status. Status returns the name of the StatusID enum
 * member, so it always follows StatusID and cannot be set.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    public class TransferQueueTableItem
    {
        public long TransferID { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string CreatedByName { get; set; }
        public string SourceUserName { get; set; }
        public string TargetUserName { get; set; }
        public string TransferType { get; set; }
        public string ExtraInfo { get; set; }
        public bool MoveReminders { get; set; }
        public bool AddActivity { get; set; }
        public bool CreateFolder { get; set; }
        public bool MoveDelegates { get; set; }
        public bool IsDelayed { get; set; }
        public TransferQueueStatusEnum StatusID { get; set; }
        public string Status { get { return StatusID.ToString(); } }
    }
}
