/*
 * Maps one row of ABNumeratorValues for NPoco, with ID as the auto-incremented primary key. Every
 * column is a non-nullable long, so each one starts at 0 on a new instance. Each setter records
 * its column name through MarkColumnModified on the Record base after storing the value.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    ///  SQL Numerator Values 
    ///  contains the numerator values calculated in the Selrania Application
    /// </summary>
    [TableName("ABNumeratorValues")]
    [PrimaryKey("ID")]
    [ExplicitColumns]
    public class ABNumeratorValue : Record<ABNumeratorValue>  
    {
        #region Descriptor

        private long _ID;
        [Column] public long ID 
        { 
            get {return _ID;}
            set { _ID = value; MarkColumnModified("ID"); }
        }


        private long _TemplateID;
        [Column] public long TemplateID 
        { 
            get {return _TemplateID;}
            set { _TemplateID = value; MarkColumnModified("TemplateID"); }
        }


        private long _FieldID;
        [Column] public long FieldID 
        { 
            get {return _FieldID;}
            set { _FieldID = value; MarkColumnModified("FieldID"); }
        }


        private long _LookupID;
        [Column] public long LookupID 
        { 
            get {return _LookupID;}
            set { _LookupID = value; MarkColumnModified("LookupID"); }
        }


        /// <summary>
        /// LookupValue is a long in this table. ABLookupValue declares a property of the same name
        /// as a string, so values cannot move between the two without a conversion.
        /// </summary>
        private long _LookupValue;
        [Column] public long LookupValue 
        { 
            get {return _LookupValue;}
            set { _LookupValue = value; MarkColumnModified("LookupValue"); }
        }


        private long _Value;
        [Column] public long Value 
        { 
            get {return _Value;}
            set { _Value = value; MarkColumnModified("Value"); }
        }


        /// <summary>
        /// ParentID is a non-nullable long, so a row with no parent can only be told apart by a
        /// value such as 0 held in this column.
        /// </summary>
        private long _ParentID;
        [Column] public long ParentID 
        { 
            get {return _ParentID;}
            set { _ParentID = value; MarkColumnModified("ParentID"); }
        }


        #endregion
    }
}
