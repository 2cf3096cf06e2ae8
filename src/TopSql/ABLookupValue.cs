/*
 * Maps one row of ABLookupValues for NPoco. Each [Column] property is a field-backed value whose
 * setter also passes its column name to MarkColumnModified on the Record base. LookupID is the
 * auto-incremented primary key.
 */
using System.Linq;
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Lookup values 
    /// Used for values inside a standard HTML select and/or ASPxComboBox.
    /// </summary>
    [TableName("ABLookupValues")]
    [PrimaryKey("LookupID")]
    [ExplicitColumns]
    public class ABLookupValue : Record<ABLookupValue>  
    {
        #region Descriptor

        private long _LookupID;
        [Column] public long LookupID 
        { 
            get {return _LookupID;}
            set { _LookupID = value; MarkColumnModified("LookupID"); }
        }

        /// <summary>
        /// TStamp is a non-nullable int here, whereas ABFolder declares its TStamp as int?. A new
        /// instance therefore starts at 0.
        /// </summary>
        private int _TStamp;
        [Column] public int TStamp 
        { 
            get {return _TStamp;}
            set { _TStamp = value; MarkColumnModified("TStamp"); }
        }


        private long _FieldID;
        [Column] public long FieldID 
        { 
            get {return _FieldID;}
            set { _FieldID = value; MarkColumnModified("FieldID"); }
        }


        /// <summary>
        /// SortOrder is int?, so rows without an order read back as null rather than 0. Code that
        /// sorts on it has to place nulls itself.
        /// </summary>
        private int? _SortOrder;
        [Column] public int? SortOrder 
        { 
            get {return _SortOrder;}
            set { _SortOrder = value; MarkColumnModified("SortOrder"); }
        }


        private string _ExternalSourceKey;
        [Column] public string ExternalSourceKey 
        { 
            get {return _ExternalSourceKey;}
            set { _ExternalSourceKey = value; MarkColumnModified("ExternalSourceKey"); }
        }


        private string _LookupValue;
        [Column] public string LookupValue 
        { 
            get {return _LookupValue;}
            set { _LookupValue = value; MarkColumnModified("LookupValue"); }
        }


        /// <summary>
        /// ParentLookupID is a non-nullable long, so a new instance holds 0 until the property is
        /// assigned.
        /// </summary>
        private long _ParentLookupID;
        [Column] public long ParentLookupID 
        { 
            get {return _ParentLookupID;}
            set { _ParentLookupID = value; MarkColumnModified("ParentLookupID"); }
        }


        /// <summary>
        /// Enabled, IsDefault and Lock are each bool? with three states: true, false and null. A
        /// check such as Enabled == true treats null the same as false, while !Enabled.Value throws
        /// on null.
        /// </summary>
        private bool? _Enabled;
        [Column] public bool? Enabled 
        { 
            get {return _Enabled;}
            set { _Enabled = value; MarkColumnModified("Enabled"); }
        }


        private bool? _IsDefault;
        [Column] public bool? IsDefault 
        { 
            get {return _IsDefault;}
            set { _IsDefault = value; MarkColumnModified("IsDefault"); }
        }


        private bool? _Lock;
        [Column] public bool? Lock 
        { 
            get {return _Lock;}
            set { _Lock = value; MarkColumnModified("Lock"); }
        }


        private string _LookupKey;
        [Column] public string LookupKey 
        { 
            get {return _LookupKey;}
            set { _LookupKey = value; MarkColumnModified("LookupKey"); }
        }


        /// <summary>
        /// OriginalValue, Color and GridValue are plain strings stored beside LookupValue. Nothing
        /// in this class keeps them in step with one another.
        /// </summary>
        private string _OriginalValue;
        [Column] public string OriginalValue 
        { 
            get {return _OriginalValue;}
            set { _OriginalValue = value; MarkColumnModified("OriginalValue"); }
        }


        private string _Color;
        [Column] public string Color 
        { 
            get {return _Color;}
            set { _Color = value; MarkColumnModified("Color"); }
        }


        private string _GridValue;
        [Column] public string GridValue 
        { 
            get {return _GridValue;}
            set { _GridValue = value; MarkColumnModified("GridValue"); }
        }


        #endregion

    }
}
