// File: netsqlazman_ItemsTable.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ItemId is the key; because AutoIncrement is left at its default, the database generates it
	/// on insert and NPoco writes it back into ItemId.
	/// </summary>
	[NPoco.TableName("netsqlazman_ItemsTable")]
	[NPoco.PrimaryKey("ItemId")]
	[NPoco.ExplicitColumns]
	public class netsqlazman_ItemsTable : SelraNiaDB.Record<netsqlazman_ItemsTable>
	{
		#region Members

		private Int32 _ItemId;
		/// <summary>
		/// ApplicationId is non-nullable and is written as 0 if never set.
		/// </summary>
		private Int32 _ApplicationId;
		private String _Name;
		private String _Description;
		/// <summary>
		/// ItemType is a byte (0 to 255), 0 when unset, with no enum mapping in this class.
		/// </summary>
		private byte _ItemType;
		/// <summary>
		/// BizRuleId is nullable, so an item with no value stores NULL rather than 0, and readers
		/// must check HasValue before using it.
		/// </summary>
		private Nullable<Int32> _BizRuleId;
		#endregion

		#region Properties
		[NPoco.Column] 
		public Int32 ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; MarkColumnModified("ItemId"); }
		}
		[NPoco.Column] 
		public Int32 ApplicationId
		{
			get { return _ApplicationId; }
			set { _ApplicationId = value; MarkColumnModified("ApplicationId"); }
		}
		[NPoco.Column] 
		public String Name
		{
			get { return _Name; }
			set { _Name = value; MarkColumnModified("Name"); }
		}
		[NPoco.Column] 
		public String Description
		{
			get { return _Description; }
			set { _Description = value; MarkColumnModified("Description"); }
		}
		[NPoco.Column] 
		public byte ItemType
		{
			get { return _ItemType; }
			set { _ItemType = value; MarkColumnModified("ItemType"); }
		}
		[NPoco.Column] 
		public Nullable<Int32> BizRuleId
		{
			get { return _BizRuleId; }
			set { _BizRuleId = value; MarkColumnModified("BizRuleId"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
