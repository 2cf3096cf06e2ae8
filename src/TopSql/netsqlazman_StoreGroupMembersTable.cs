/*
 * Maps one row of netsqlazman_StoreGroupMembersTable for NPoco, with StoreGroupMemberId as the
 * auto-incremented int key. Each setter writes its field and reports the column name to
 * MarkColumnModified on the Record base.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Authentication - Authorization System
    ///  Contains Windows Group Users Members
    /// </summary>
    [TableName("netsqlazman_StoreGroupMembersTable")]
    [PrimaryKey("StoreGroupMemberId")]
    [ExplicitColumns]
    public class netsqlazman_StoreGroupMembersTable : Record<netsqlazman_StoreGroupMembersTable>  
    {
        #region Descriptor

        private int _StoreGroupMemberId;
        [Column] public int StoreGroupMemberId 
        { 
            get {return _StoreGroupMemberId;}
            set { _StoreGroupMemberId = value; MarkColumnModified("StoreGroupMemberId"); }
        }


        private int _StoreGroupId;
        [Column] public int StoreGroupId 
        { 
            get {return _StoreGroupId;}
            set { _StoreGroupId = value; MarkColumnModified("StoreGroupId"); }
        }


        /// <summary>
        /// objectSid keeps the byte array reference it is given. Editing that array in place later
        /// does not run the setter again, so assign a new array to record the change.
        /// </summary>
        private byte[] _objectSid;
        [Column] public byte[] objectSid 
        { 
            get {return _objectSid;}
            set { _objectSid = value; MarkColumnModified("objectSid"); }
        }


        /// <summary>
        /// WhereDefined is a C# byte, limited to values from 0 to 255.
        /// </summary>
        private byte _WhereDefined;
        [Column] public byte WhereDefined 
        { 
            get {return _WhereDefined;}
            set { _WhereDefined = value; MarkColumnModified("WhereDefined"); }
        }


        /// <summary>
        /// IsMember is a non-nullable bool, so it is false on a new instance until it is set.
        /// </summary>
        private bool _IsMember;
        [Column] public bool IsMember 
        { 
            get {return _IsMember;}
            set { _IsMember = value; MarkColumnModified("IsMember"); }
        }


        #endregion
    }
}
