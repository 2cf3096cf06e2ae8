/*
 * Maps one row of netsqlazman_StoreAttributesTable for NPoco, keyed by the auto-incremented int
 * StoreAttributeId. Each setter stores its value and then passes the column name to
 * MarkColumnModified.
 */
using System;
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Authentication Authorization System 
    ///  Contains Source Directories (Windows Authentication Directories, link to AD for windows groups, used in Security Management Console)
    /// </summary>
    [TableName("netsqlazman_StoreAttributesTable")]
    [PrimaryKey("StoreAttributeId")]
    [ExplicitColumns]
    public class netsqlazman_StoreAttributesTable : Record<netsqlazman_StoreAttributesTable>  
    {
        #region Descriptor

        private int _StoreAttributeId;
        [Column] public int StoreAttributeId 
        { 
            get {return _StoreAttributeId;}
            set { _StoreAttributeId = value; MarkColumnModified("StoreAttributeId"); }
        }


        /// <summary>
        /// StoreId is an int that shares its name and type with StoreId in
        /// netsqlazman_ApplicationsTable.
        /// </summary>
        private int _StoreId;
        [Column] public int StoreId 
        { 
            get {return _StoreId;}
            set { _StoreId = value; MarkColumnModified("StoreId"); }
        }


        /// <summary>
        /// AttributeKey and AttributeValue form a free-text pair, and this class does not check
        /// either one.
        /// </summary>
        private string _AttributeKey;
        [Column] public string AttributeKey 
        { 
            get {return _AttributeKey;}
            set { _AttributeKey = value; MarkColumnModified("AttributeKey"); }
        }


        private string _AttributeValue;
        [Column] public string AttributeValue 
        { 
            get {return _AttributeValue;}
            set { _AttributeValue = value; MarkColumnModified("AttributeValue"); }
        }


        #endregion

    }
}
