/*
 * Maps one row of netsqlazman_ApplicationsTable for NPoco, with ApplicationId as the
 * auto-incremented int key. Each property has a backing field, and each setter records its column
 * name through MarkColumnModified on the Record base after storing the value.
 */
using System;
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NSA = SelraNia.Shared.Web.Common.Entities.TopSql;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Authentication - Authorization System
    /// Used to set authorizations to the Windows Authentication Users/Groups in the Security Management Console (SMC)
    /// </summary>
    [TableName("netsqlazman_ApplicationsTable")]
    [PrimaryKey("ApplicationId")]
    [ExplicitColumns]
    public class netsqlazman_ApplicationsTable : Record<netsqlazman_ApplicationsTable>  
    {
        #region Descriptor

        private int _ApplicationId;
        [Column] public int ApplicationId 
        { 
            get {return _ApplicationId;}
            set { _ApplicationId = value; MarkColumnModified("ApplicationId"); }
        }


        /// <summary>
        /// StoreId is an int, the same type as StoreId in netsqlazman_StoreAttributesTable. It
        /// defaults to 0 until assigned.
        /// </summary>
        private int _StoreId;
        [Column] public int StoreId 
        { 
            get {return _StoreId;}
            set { _StoreId = value; MarkColumnModified("StoreId"); }
        }


        private string _Name;
        [Column] public string Name 
        { 
            get {return _Name;}
            set { _Name = value; MarkColumnModified("Name"); }
        }


        /// <summary>
        /// Name and Description are plain strings and may be null on a new instance.
        /// </summary>
        private string _Description;
        [Column] public string Description 
        { 
            get {return _Description;}
            set { _Description = value; MarkColumnModified("Description"); }
        }


        #endregion

    }
}
