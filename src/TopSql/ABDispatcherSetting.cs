/*
 * Holds one row of ABDispatcherSettings, keyed by PrincipalID alone, so each principal has at most
 * one such row with three integer settings. As in the other record classes here, each setter saves
 * the value and then reports the column name through MarkColumnModified.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the ABDispatcherSettings database table
    /// </summary>
    [NPoco.TableName("ABDispatcherSettings")]
    [NPoco.PrimaryKey("PrincipalID", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABDispatcherSetting : SelraNiaDB.Record<ABDispatcherSetting>
    {
        /// <summary>
        /// Key with AutoIncrement off: the value set here is the one written on insert, and a new
        /// instance leaves it at 0 until assigned.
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

        /// <summary>
        /// Plain int with no range check in the setter; zero or negative values pass through to the
        /// column unchanged, and the two int settings below behave the same way.
        /// </summary>
        private int _AutoRefreshRate;
        [NPoco.Column]
        public int AutoRefreshRate
        {
            get
            {
                return _AutoRefreshRate;
            }
            set
            {
                _AutoRefreshRate = value;
                MarkColumnModified("AutoRefreshRate");
            }
        }

        private int _VerificationCountdownTime;
        [NPoco.Column]
        public int VerificationCountdownTime
        {
            get
            {
                return _VerificationCountdownTime;
            }
            set
            {
                _VerificationCountdownTime = value;
                MarkColumnModified("VerificationCountdownTime");
            }
        }

        private int _NumberOfButtons;
        [NPoco.Column]
        public int NumberOfButtons
        {
            get
            {
                return _NumberOfButtons;
            }
            set
            {
                _NumberOfButtons = value;
                MarkColumnModified("NumberOfButtons");
            }
        }

    }
}
