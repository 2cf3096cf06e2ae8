/*
 * Maps one row of ABTemplateExistingSubTypes for NPoco. Only the five [Column] properties are read
 * and written. Each setter stores its value and then passes the matching column name to
 * MarkColumnModified.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    ///  SQL Duplicate Existing Items menu (custom item tab, main window, not used in context menu anymore)
    /// </summary>
    [TableName("ABTemplateExistingSubTypes")]
    [PrimaryKey("TableID")]
    [ExplicitColumns]
    public class ABTemplateExistingSubType : Record<ABTemplateExistingSubType>  
    {
        #region Descriptor

        /// <summary>
        /// TableID is the primary key declared for this class.
        /// </summary>
        private long _TableID;
        /// <summary>
        /// The key is auto-incremented by default, so callers normally leave it unset on insert and
        /// read it back afterwards.
        /// </summary>
        [Column] public long TableID 
        { 
            get {return _TableID;}
            set { _TableID = value; MarkColumnModified("TableID"); }
        }


        private long _TemplateID;
        [Column] public long TemplateID 
        { 
            get {return _TemplateID;}
            set { _TemplateID = value; MarkColumnModified("TemplateID"); }
        }


        /// <summary>
        /// TemplateID and ExistingTemplateID are two separate long columns on the same row. Each
        /// defaults to 0 until it is assigned.
        /// </summary>
        private long _ExistingTemplateID;
        [Column] public long ExistingTemplateID 
        { 
            get {return _ExistingTemplateID;}
            set { _ExistingTemplateID = value; MarkColumnModified("ExistingTemplateID"); }
        }


        private long _ViewID;
        [Column] public long ViewID 
        { 
            get {return _ViewID;}
            set { _ViewID = value; MarkColumnModified("ViewID"); }
        }


        /// <summary>
        /// Duplicate is a non-nullable bool, so a new instance is false until it is set.
        /// </summary>
        private bool _Duplicate;
        [Column] public bool Duplicate 
        { 
            get {return _Duplicate;}
            set { _Duplicate = value; MarkColumnModified("Duplicate"); }
        }


        #endregion
    }
}
