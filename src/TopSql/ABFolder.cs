using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using SelraNia.Common;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Document System  
    ///  Folders or libraries that contains documents in same template (document authority necessary).
    /// </summary>
    [TableName("ABFolders")]
    [PrimaryKey("FolderID")]
    [ExplicitColumns]
    public class ABFolder : SelraNiaDB.Record<ABFolder>  
    {
        #region Descriptor

        /// <summary>
        /// This class derives from SelraNiaDB.Record, written with its full name, unlike the other
        /// records in this folder.
        /// </summary>
        private long _FolderID;
        [Column] public long FolderID 
        { 
            get {return _FolderID;}
            set { _FolderID = value; MarkColumnModified("FolderID"); }
        }


        /// <summary>
        /// TStamp is nullable here, so null is distinct from 0, whereas ABLookupValue.TStamp is a
        /// non-nullable int.
        /// </summary>
        private int? _TStamp;
        [Column] public int? TStamp 
        { 
            get {return _TStamp;}
            set { _TStamp = value; MarkColumnModified("TStamp"); }
        }


        private long _PrincipalID;
        [Column] public long PrincipalID 
        { 
            get {return _PrincipalID;}
            set { _PrincipalID = value; MarkColumnModified("PrincipalID"); }
        }


        private string _Name;
        [Column] public string Name 
        { 
            get {return _Name;}
            set { _Name = value; MarkColumnModified("Name"); }
        }


        /// <summary>
        /// A null ParentFolderID is a separate state from 0; keep the nullable type if folders
        /// without a parent must be stored.
        /// </summary>
        private long? _ParentFolderID;
        [Column] public long? ParentFolderID 
        { 
            get {return _ParentFolderID;}
            set { _ParentFolderID = value; MarkColumnModified("ParentFolderID"); }
        }


        #endregion
    }
}
