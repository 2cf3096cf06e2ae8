/*
 * Maps netsqlazman_ItemAttributesTable rows to an NPoco record storing one key/value string pair
 * for the item given by ItemId; setters mark their column modified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ItemAttributeId is an int key left to NPoco's default AutoIncrement, so the database
	/// supplies it on insert.
	/// </summary>
	[TableName("netsqlazman_ItemAttributesTable")]
	[PrimaryKey("ItemAttributeId")]
	[ExplicitColumns]
	public class netsqlazman_ItemAttributesTable : SelraNiaDB.Record<netsqlazman_ItemAttributesTable>  
	{
			int _ItemAttributeId;
		[Column]
		public int ItemAttributeId
		{
			get { return _ItemAttributeId; }
			set { 
				_ItemAttributeId=value;
				MarkColumnModified("ItemAttributeId");
			}
		}
			int _ItemId;
		[Column]
		public int ItemId
		{
			get { return _ItemId; }
			set { 
				_ItemId=value;
				MarkColumnModified("ItemId");
			}
		}
			/// <summary>
			/// Key and value are plain strings with no length or null checks here.
			/// </summary>
			string _AttributeKey;
		[Column]
		public string AttributeKey
		{
			get { return _AttributeKey; }
			set { 
				_AttributeKey=value;
				MarkColumnModified("AttributeKey");
			}
		}
			string _AttributeValue;
		[Column]
		public string AttributeValue
		{
			get { return _AttributeValue; }
			set { 
				_AttributeValue=value;
				MarkColumnModified("AttributeValue");
			}
		}
	}
}
