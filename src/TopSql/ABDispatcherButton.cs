/*
 * Maps one row of ABDispatcherButtons for NPoco, with only the [Column] properties taking part in
 * reads and writes. Each setter writes its field and then reports its own column name to
 * MarkColumnModified on the Record base. The column name passed must match the property name
 * exactly, because the bare [Column] attribute maps each property to the column with its own name.
 */
using System;
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    ///  SQL Dispatcher Buttons
    /// </summary>
    [TableName("ABDispatcherButtons")]
    [PrimaryKey("DispatcherButtonID")]
    [ExplicitColumns]
    public class ABDispatcherButton : Record<ABDispatcherButton>  
    {
        #region Descriptor

        /// <summary>
        /// DispatcherButtonID is the primary key, auto-incremented by default, so it is normally
        /// left unset before an insert.
        /// </summary>
        private long _DispatcherButtonID;
        [Column] public long DispatcherButtonID 
        { 
            get {return _DispatcherButtonID;}
            set { _DispatcherButtonID = value; MarkColumnModified("DispatcherButtonID"); }
        }


        private long _PrincipalID;
        [Column] public long PrincipalID 
        { 
            get {return _PrincipalID;}
            set { _PrincipalID = value; MarkColumnModified("PrincipalID"); }
        }


        private long _CreatedBy;
        [Column] public long CreatedBy 
        { 
            get {return _CreatedBy;}
            set { _CreatedBy = value; MarkColumnModified("CreatedBy"); }
        }


        /// <summary>
        /// CreatedOn is a non-nullable DateTime, so a new instance holds DateTime.MinValue until
        /// the property is assigned.
        /// </summary>
        private DateTime _CreatedOn;
        [Column] public DateTime CreatedOn 
        { 
            get {return _CreatedOn;}
            set { _CreatedOn = value; MarkColumnModified("CreatedOn"); }
        }


        /// <summary>
        /// ButtonIndex is a plain int and defaults to 0 on a new instance, the same as a real first
        /// index would be.
        /// </summary>
        private int _ButtonIndex;
        [Column] public int ButtonIndex 
        { 
            get {return _ButtonIndex;}
            set { _ButtonIndex = value; MarkColumnModified("ButtonIndex"); }
        }


        private string _ButtonText;
        [Column] public string ButtonText 
        { 
            get {return _ButtonText;}
            set { _ButtonText = value; MarkColumnModified("ButtonText"); }
        }


        private string _ActionData;
        [Column] public string ActionData 
        { 
            get {return _ActionData;}
            set { _ActionData = value; MarkColumnModified("ActionData"); }
        }


        private string _Color;
        [Column] public string Color 
        { 
            get {return _Color;}
            set { _Color = value; MarkColumnModified("Color"); }
        }


        #endregion

    }
}
