/*
 * Maps one row of ABDispatcherItemsQueueSettings to an object whose key is the pair PrincipalID
 * and ViewID, with a free-text Settings value. Each setter stores the new value and then passes
 * its column name to MarkColumnModified, so every assignment is reported, even one that repeats
 * the current value.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the ABDispatcherItemsQueueSettings database table
    /// </summary>
    [NPoco.TableName("ABDispatcherItemsQueueSettings")]
    [NPoco.PrimaryKey("PrincipalID, ViewID", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABDispatcherItemsQueueSetting : SelraNiaDB.Record<ABDispatcherItemsQueueSetting>
    {
        /// <summary>
        /// Together with ViewID this forms a key with AutoIncrement off, so the values held here
        /// are the ones written on insert and both stay 0 until assigned; principal 7 with views 1
        /// and 2 makes two separate rows, (7,1) and (7,2).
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

        private long _ViewID;
        [NPoco.Column]
        public long ViewID
        {
            get
            {
                return _ViewID;
            }
            set
            {
                _ViewID = value;
                MarkColumnModified("ViewID");
            }
        }

        private string _Settings;
        [NPoco.Column]
        public string Settings
        {
            get
            {
                return _Settings;
            }
            set
            {
                _Settings = value;
                MarkColumnModified("Settings");
            }
        }

    }
}
