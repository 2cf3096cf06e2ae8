/*
 * Maps one membership row of ABGroupMembers for NPoco. The key is the GroupID and MemberID pair,
 * given as one comma-separated string with AutoIncrement = false. Both values must therefore be
 * set by the caller before an insert. The same member in two groups is two rows.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Group Members 
    /// Contains members of each group
    /// </summary>
    [TableName("ABGroupMembers")]
    [PrimaryKey("GroupID, MemberID", AutoIncrement = false)]
    [ExplicitColumns]
    public class ABGroupMember : Record<ABGroupMember>  
    {
        #region Descriptor

        private long _GroupID;
        [Column] public long GroupID 
        { 
            get {return _GroupID;}
            set { _GroupID = value; MarkColumnModified("GroupID"); }
        }


        private long _MemberID;
        [Column] public long MemberID 
        { 
            get {return _MemberID;}
            set { _MemberID = value; MarkColumnModified("MemberID"); }
        }


        /// <summary>
        /// AccessRight is int?, so a row can carry no value at all, which stays distinct from 0.
        /// </summary>
        private int? _AccessRight;
        [Column] public int? AccessRight 
        { 
            get {return _AccessRight;}
            set { _AccessRight = value; MarkColumnModified("AccessRight"); }
        }


        #endregion

    }
}
