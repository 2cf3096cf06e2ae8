/*
 * Maps one row of the ABCustomTabs table to an object for the NPoco data layer. Because the class
 * carries [ExplicitColumns], only the seven properties marked [Column] are read or written, and a
 * bare [Column] uses the property name as the column name. Each setter stores the value in its
 * backing field, then passes that same name to MarkColumnModified from the Record base. It does
 * this on every assignment, even when the value has not changed.
 */
using System.Linq;
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// SelraNia Custom Tabs  
    ///  Lookup values are tabs in workspace.
    /// </summary>
    [TableName("ABCustomTabs")]
    [PrimaryKey("TabID")]
    [ExplicitColumns]
    public class ABCustomTab : Record<ABCustomTab>  
    {
        #region Descriptor

        /// <summary>
        /// TabID is the primary key, and the attribute leaves AutoIncrement at its NPoco default of
        /// true, so an insert expects the database to generate it.
        /// </summary>
        private long _TabID;
        [Column] public long TabID 
        { 
            get {return _TabID;}
            set { _TabID = value; MarkColumnModified("TabID"); }
        }


        private long _TemplateID;
        [Column] public long TemplateID 
        { 
            get {return _TemplateID;}
            set { _TemplateID = value; MarkColumnModified("TemplateID"); }
        }


        private long _SystemTabID;
        [Column] public long SystemTabID 
        { 
            get {return _SystemTabID;}
            set { _SystemTabID = value; MarkColumnModified("SystemTabID"); }
        }


        private string _Name;
        [Column] public string Name 
        { 
            get {return _Name;}
            set { _Name = value; MarkColumnModified("Name"); }
        }


        private bool _Active;
        [Column] public bool Active 
        { 
            get {return _Active;}
            set { _Active = value; MarkColumnModified("Active"); }
        }


        private string _Lang;
        [Column] public string Lang 
        { 
            get {return _Lang;}
            set { _Lang = value; MarkColumnModified("Lang"); }
        }


        /// <summary>
        /// SortOrder is a non-nullable int here, so a new instance starts at 0 until it is
        /// assigned.
        /// </summary>
        private int _SortOrder;
        [Column] public int SortOrder 
        { 
            get {return _SortOrder;}
            set { _SortOrder = value; MarkColumnModified("SortOrder"); }
        }


        #endregion

    }
}
