/*
 * Represents one row of ABMeetings, keyed by DocID with AutoIncrement off, so the caller assigns
 * DocID rather than having it produced on insert. The nullable columns let the object carry
 * database NULLs: MinutedBy, EndDate and DueDate are null on a new instance, and the strings are
 * null until assigned.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the ABMeetings database table
    /// </summary>
    [NPoco.TableName("ABMeetings")]
    [NPoco.PrimaryKey("DocID", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABMeeting : SelraNiaDB.Record<ABMeeting>
    {
        /// <summary>
        /// Being the whole key, DocID allows at most one ABMeetings row per value.
        /// </summary>
        private long _DocID;
        [NPoco.Column]
        public long DocID
        {
            get
            {
                return _DocID;
            }
            set
            {
                _DocID = value;
                MarkColumnModified("DocID");
            }
        }

        /// <summary>
        /// Nullable&lt;long&gt; rather than long, so null and 0 stay distinct: null means no value
        /// in the column, 0 is a stored zero.
        /// </summary>
        private System.Nullable<long> _MinutedBy;
        [NPoco.Column]
        public System.Nullable<long> MinutedBy
        {
            get
            {
                return _MinutedBy;
            }
            set
            {
                _MinutedBy = value;
                MarkColumnModified("MinutedBy");
            }
        }

        private string _Agenda;
        [NPoco.Column]
        public string Agenda
        {
            get
            {
                return _Agenda;
            }
            set
            {
                _Agenda = value;
                MarkColumnModified("Agenda");
            }
        }

        private string _Scratchpad;
        [NPoco.Column]
        public string Scratchpad
        {
            get
            {
                return _Scratchpad;
            }
            set
            {
                _Scratchpad = value;
                MarkColumnModified("Scratchpad");
            }
        }

        /// <summary>
        /// EndDate and DueDate are independent nullable dates; no setter checks their order, so an
        /// EndDate later than DueDate, or either one alone, is stored as given.
        /// </summary>
        private System.Nullable<System.DateTime> _EndDate;
        [NPoco.Column]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                _EndDate = value;
                MarkColumnModified("EndDate");
            }
        }

        private System.Nullable<System.DateTime> _DueDate;
        [NPoco.Column]
        public System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return _DueDate;
            }
            set
            {
                _DueDate = value;
                MarkColumnModified("DueDate");
            }
        }

        /// <summary>
        /// Plain string column; whatever text is assigned, including an empty string, is stored
        /// without parsing.
        /// </summary>
        private string _SubItems;
        [NPoco.Column]
        public string SubItems
        {
            get
            {
                return _SubItems;
            }
            set
            {
                _SubItems = value;
                MarkColumnModified("SubItems");
            }
        }

    }
}
