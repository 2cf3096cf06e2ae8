/*
 * Maps one row of ABPrincipalRights, which links PrincipalID to PrincipalIDWithRights under an
 * integer AccessRight, together with notification and visibility options. The key spans all three
 * of those columns with AutoIncrement off, so the same pair of principals may hold several rows,
 * one per AccessRight value. Most option columns are nullable, letting a row leave a setting as
 * NULL rather than forcing true, false or a number; only IsDirect and the three key columns are
 * non-nullable value types.
 */
using System;
using SelraNia.Common;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the ABPrincipalRights database table
    /// </summary>
    [NPoco.TableName("ABPrincipalRights")]
    [NPoco.PrimaryKey("PrincipalID, PrincipalIDWithRights, AccessRight", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABPrincipalRight : SelraNiaDB.Record<ABPrincipalRight>
    {
        /// <summary>
        /// First part of the three-column key. NPoco builds the row identity from all three key
        /// properties, so changing one of them on a loaded object makes it refer to a different
        /// combination.
        /// </summary>
        private long _PrincipalID;
        [NPoco.Column]
        public long PrincipalID
        {
            get
            {
                return _PrincipalID;
            }
            set
            {
                _PrincipalID = value;
                MarkColumnModified("PrincipalID");
            }
        }

        private long _PrincipalIDWithRights;
        [NPoco.Column]
        public long PrincipalIDWithRights
        {
            get
            {
                return _PrincipalIDWithRights;
            }
            set
            {
                _PrincipalIDWithRights = value;
                MarkColumnModified("PrincipalIDWithRights");
            }
        }

        /// <summary>
        /// Int part of the key; for example rows (10, 20, 1) and (10, 20, 2) can exist side by side
        /// because only the full triple must be unique.
        /// </summary>
        private int _AccessRight;
        [NPoco.Column]
        public int AccessRight
        {
            get
            {
                return _AccessRight;
            }
            set
            {
                _AccessRight = value;
                MarkColumnModified("AccessRight");
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt;: null, false and true are three distinct stored states, so code
        /// reading NotifyNew has to decide how null counts instead of using it directly as a
        /// condition.
        /// </summary>
        private System.Nullable<bool> _NotifyNew;
        [NPoco.Column]
        public System.Nullable<bool> NotifyNew
        {
            get
            {
                return _NotifyNew;
            }
            set
            {
                _NotifyNew = value;
                MarkColumnModified("NotifyNew");
            }
        }

        private System.Nullable<bool> _NotifyModified;
        [NPoco.Column]
        public System.Nullable<bool> NotifyModified
        {
            get
            {
                return _NotifyModified;
            }
            set
            {
                _NotifyModified = value;
                MarkColumnModified("NotifyModified");
            }
        }

        private System.Nullable<bool> _NotifyClosed;
        [NPoco.Column]
        public System.Nullable<bool> NotifyClosed
        {
            get
            {
                return _NotifyClosed;
            }
            set
            {
                _NotifyClosed = value;
                MarkColumnModified("NotifyClosed");
            }
        }

        private System.Nullable<bool> _NotifyClosedByOtherRecipient;
        [NPoco.Column]
        public System.Nullable<bool> NotifyClosedByOtherRecipient
        {
            get
            {
                return _NotifyClosedByOtherRecipient;
            }
            set
            {
                _NotifyClosedByOtherRecipient = value;
                MarkColumnModified("NotifyClosedByOtherRecipient");
            }
        }
        private System.Nullable<bool> _NotifyAsCC;
        [NPoco.Column]
        public System.Nullable<bool> NotifyAsCC
        {
            get
            {
                return _NotifyAsCC;
            }
            set
            {
                _NotifyAsCC = value;
                MarkColumnModified("NotifyAsCC");
            }
        }

        /// <summary>
        /// Free text stored as given; the setter does not split or validate it.
        /// </summary>
        private string _NotifyTypes;
        [NPoco.Column]
        public string NotifyTypes
        {
            get
            {
                return _NotifyTypes;
            }
            set
            {
                _NotifyTypes = value;
                MarkColumnModified("NotifyTypes");
            }
        }

        /// <summary>
        /// Another three-state flag; null is kept distinct from false here as well.
        /// </summary>
        private System.Nullable<bool> _HideFromDelegates;
        [NPoco.Column]
        public System.Nullable<bool> HideFromDelegates
        {
            get
            {
                return _HideFromDelegates;
            }
            set
            {
                _HideFromDelegates = value;
                MarkColumnModified("HideFromDelegates");
            }
        }

        /// <summary>
        /// Nullable int with no range check; null stays NULL and any integer is written unchanged.
        /// </summary>
        private System.Nullable<int> _EmailNotificationOptions;
        [NPoco.Column]
        public System.Nullable<int> EmailNotificationOptions
        {
            get
            {
                return _EmailNotificationOptions;
            }
            set
            {
                _EmailNotificationOptions = value;
                MarkColumnModified("EmailNotificationOptions");
            }
        }

        /// <summary>
        /// The setter does not check the address format; any string, empty or null, is stored.
        /// </summary>
        private string _NotificationEmailAddress;
        [NPoco.Column]
        public string NotificationEmailAddress
        {
            get
            {
                return _NotificationEmailAddress;
            }
            set
            {
                _NotificationEmailAddress = value;
                MarkColumnModified("NotificationEmailAddress");
            }
        }

        /// <summary>
        /// Kept separately from EmailNotificationOptions; the two nullable ints are set and marked
        /// modified independently.
        /// </summary>
        private System.Nullable<int> _DocumentsEmailNotificationOptions;
        [NPoco.Column]
        public System.Nullable<int> DocumentsEmailNotificationOptions
        {
            get
            {
                return _DocumentsEmailNotificationOptions;
            }
            set
            {
                _DocumentsEmailNotificationOptions = value;
                MarkColumnModified("DocumentsEmailNotificationOptions");
            }
        }

        /// <summary>
        /// Plain bool, so unlike the Notify flags it cannot be NULL; a new instance starts false
        /// until assigned.
        /// </summary>
        private bool _IsDirect;
        [NPoco.Column]
        public bool IsDirect
        {
            get
            {
                return _IsDirect;
            }
            set
            {
                _IsDirect = value;
                MarkColumnModified("IsDirect");
            }
        }
    }
}
