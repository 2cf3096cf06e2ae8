using System;

namespace SelraNia.Common.Types
{
    /// <summary>
    /// A reminder on an item; UserID and AccountID 0 mark the item's own reminder.
    /// </summary>
    [Serializable]
    public class Reminder
    {
        public long DocID { get; set; }
        public long UserID { get; set; }
        public long AccountID { get; set; }
        public int CustomFieldId { get; set; }
        public DateTime? ReminderDate { get; set; }
    }
}
