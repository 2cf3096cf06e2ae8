/*
 * Maps one row of netsqlazman_StoreGroupsTable, a named group tied to a store by StoreId, with a
 * description, an LDapQuery string, a binary objectSid and a one-byte GroupType. Its key,
 * StoreGroupId, is declared without AutoIncrement = false, and NPoco treats such a key as
 * generated by the database.
 */
using SelraNia.Common;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the netsqlazman_StoreGroupsTable database table
    /// </summary>
    [NPoco.TableName("netsqlazman_StoreGroupsTable")]
    [NPoco.PrimaryKey("StoreGroupId")]
    [NPoco.ExplicitColumns]
    public class netsqlazman_StoreGroupsTable : SelraNiaDB.Record<netsqlazman_StoreGroupsTable>
    {
        /// <summary>
        /// Because the key is treated as generated, the database rather than the caller supplies
        /// this value on insert.
        /// </summary>
        private int _StoreGroupId;
        [NPoco.Column]
        public int StoreGroupId
        {
            get
            {
                return _StoreGroupId;
            }
            set
            {
                _StoreGroupId = value;
                MarkColumnModified("StoreGroupId");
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
        /// Stored as a raw byte array; the setter keeps the reference it is given and does not copy
        /// or inspect the bytes.
        /// </summary>
        private byte[] _objectSid;
        [NPoco.Column]
        public byte[] objectSid
        {
            get
            {
                return _objectSid;
            }
            set
            {
                _objectSid = value;
                MarkColumnModified("objectSid");
            }
        }

        private string _Name;
        [NPoco.Column]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                MarkColumnModified("Name");
            }
        }

        private string _Description;
        [NPoco.Column]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                MarkColumnModified("Description");
            }
        }

        /// <summary>
        /// Plain string; the setter neither parses nor runs the query text.
        /// </summary>
        private string _LDapQuery;
        [NPoco.Column]
        public string LDapQuery
        {
            get
            {
                return _LDapQuery;
            }
            set
            {
                _LDapQuery = value;
                MarkColumnModified("LDapQuery");
            }
        }

        /// <summary>
        /// A single byte, so only 0 to 255 fit; assigning an int requires an explicit cast, which
        /// wraps larger values outside a checked context, for example (byte)300 gives 44.
        /// </summary>
        private byte _GroupType;
        [NPoco.Column]
        public byte GroupType
        {
            get
            {
                return _GroupType;
            }
            set
            {
                _GroupType = value;
                MarkColumnModified("GroupType");
            }
        }

    }
}
