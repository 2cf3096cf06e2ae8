/*
 * Maps one row of netsqlazman_StorePermissionsTable, which ties a StoreId to a SqlUserOrRole name,
 * an IsSqlRole flag and a one-byte NetSqlAzManFixedServerRole value. StorePermissionId is the key
 * and, with no AutoIncrement = false, NPoco treats it as generated by the database.
 */
using SelraNia.Common;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the netsqlazman_StorePermissionsTable database table
    /// </summary>
    [NPoco.TableName("netsqlazman_StorePermissionsTable")]
    [NPoco.PrimaryKey("StorePermissionId")]
    [NPoco.ExplicitColumns]
    public class netsqlazman_StorePermissionsTable : SelraNiaDB.Record<netsqlazman_StorePermissionsTable>
    {
        /// <summary>
        /// The database, not the caller, supplies this key value on insert.
        /// </summary>
        private int _StorePermissionId;
        [NPoco.Column]
        public int StorePermissionId
        {
            get
            {
                return _StorePermissionId;
            }
            set
            {
                _StorePermissionId = value;
                MarkColumnModified("StorePermissionId");
            }
        }

        private int _StoreId;
        [NPoco.Column]
        public int StoreId
        {
            get
            {
                return _StoreId;
            }
            set
            {
                _StoreId = value;
                MarkColumnModified("StoreId");
            }
        }

        /// <summary>
        /// Holds a name as plain text; IsSqlRole is a separate column, and the class does not check
        /// the two against each other.
        /// </summary>
        private string _SqlUserOrRole;
        [NPoco.Column]
        public string SqlUserOrRole
        {
            get
            {
                return _SqlUserOrRole;
            }
            set
            {
                _SqlUserOrRole = value;
                MarkColumnModified("SqlUserOrRole");
            }
        }

        /// <summary>
        /// Plain bool that cannot be NULL; a new instance starts false.
        /// </summary>
        private bool _IsSqlRole;
        [NPoco.Column]
        public bool IsSqlRole
        {
            get
            {
                return _IsSqlRole;
            }
            set
            {
                _IsSqlRole = value;
                MarkColumnModified("IsSqlRole");
            }
        }

        /// <summary>
        /// One byte, so values run 0 to 255; no setter limits it further, and an int must be cast
        /// explicitly to fit.
        /// </summary>
        private byte _NetSqlAzManFixedServerRole;
        [NPoco.Column]
        public byte NetSqlAzManFixedServerRole
        {
            get
            {
                return _NetSqlAzManFixedServerRole;
            }
            set
            {
                _NetSqlAzManFixedServerRole = value;
                MarkColumnModified("NetSqlAzManFixedServerRole");
            }
        }
    }
}
