/*
 * Maps rows of ABNumerators for NPoco through five [Column] properties. Each property has a
 * backing field, and each setter passes the column name to MarkColumnModified. Unlike most records
 * here, this class declares no [PrimaryKey] attribute.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using SelraNia.Common;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    ///  SQL Numerators (in template studio, used in template designer window)  
    ///  contains the numerators in templates
    /// </summary>
    [TableName("ABNumerators")]
    [ExplicitColumns]
    public class ABNumerator : Record<ABNumerator>  
    {
        #region Descriptor

        private long _FieldID;
        [Column] public long FieldID 
        { 
            get {return _FieldID;}
            set { _FieldID = value; MarkColumnModified("FieldID"); }
        }


        private string _CharNum;
        [Column] public string CharNum 
        { 
            get {return _CharNum;}
            set { _CharNum = value; MarkColumnModified("CharNum"); }
        }


        /// <summary>
        /// StartIndex is a non-nullable int, so a new instance holds 0 until the property is
        /// assigned.
        /// </summary>
        private int _StartIndex;
        [Column] public int StartIndex 
        { 
            get {return _StartIndex;}
            set { _StartIndex = value; MarkColumnModified("StartIndex"); }
        }


        /// <summary>
        /// ResetCondition is kept as free text. This class neither parses nor checks its contents.
        /// </summary>
        private string _ResetCondition;
        [Column] public string ResetCondition 
        { 
            get {return _ResetCondition;}
            set { _ResetCondition = value; MarkColumnModified("ResetCondition"); }
        }


        private long _LookupID;
        [Column] public long LookupID
        { 
            get {return _LookupID;}
            set { _LookupID = value; MarkColumnModified("LookupID"); }
        }


        #endregion
    }
}
