/*
 * Maps one row of netsqlazman_ApplicationPermissionsTable for NPoco, with ApplicationPermissionId
 * as the auto-incremented key. Keys here are int, not the long used by the AB tables. Each setter
 * writes its field and passes the column name to MarkColumnModified.
 */
using System;
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Authorization / Authentication System  
    ///  Contains Authorizations of each Application
    /// </summary>
    [TableName("netsqlazman_ApplicationPermissionsTable")]
    [PrimaryKey("ApplicationPermissionId")]
    [ExplicitColumns]
    public class netsqlazman_ApplicationPermissionsTable : Record<netsqlazman_ApplicationPermissionsTable>  
    {
        #region Descriptor

        private int _ApplicationPermissionId;
        [Column] public int ApplicationPermissionId 
        { 
            get {return _ApplicationPermissionId;}
            set { _ApplicationPermissionId = value; MarkColumnModified("ApplicationPermissionId"); }
        }


        /// <summary>
        /// ApplicationId has the same name and type as the key of netsqlazman_ApplicationsTable.
        /// </summary>
        private int _ApplicationId;
        [Column] public int ApplicationId 
        { 
            get {return _ApplicationId;}
            set { _ApplicationId = value; MarkColumnModified("ApplicationId"); }
        }


        /// <summary>
        /// SqlUserOrRole holds one name, and IsSqlRole says which of the two kinds it is. Nothing
        /// in this class checks that the two agree.
        /// </summary>
        private string _SqlUserOrRole;
        [Column] public string SqlUserOrRole 
        { 
            get {return _SqlUserOrRole;}
            set { _SqlUserOrRole = value; MarkColumnModified("SqlUserOrRole"); }
        }


        private bool _IsSqlRole;
        [Column] public bool IsSqlRole 
        { 
            get {return _IsSqlRole;}
            set { _IsSqlRole = value; MarkColumnModified("IsSqlRole"); }
        }


        /// <summary>
        /// NetSqlAzManFixedServerRole is a C# byte, so it can only hold values from 0 to 255.
        /// </summary>
        private byte _NetSqlAzManFixedServerRole;
        [Column] public byte NetSqlAzManFixedServerRole 
        { 
            get {return _NetSqlAzManFixedServerRole;}
            set { _NetSqlAzManFixedServerRole = value; MarkColumnModified("NetSqlAzManFixedServerRole"); }
        }


        #endregion
    }
}
