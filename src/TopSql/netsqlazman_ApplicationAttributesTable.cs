// File: netsqlazman_ApplicationAttributesTable.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Maps to a table of the same name; ApplicationAttributeId is the key and, with AutoIncrement
	/// left at its default, the database generates it and NPoco writes it back after insert.
	/// </summary>
	[NPoco.TableName("netsqlazman_ApplicationAttributesTable")]
	[NPoco.PrimaryKey("ApplicationAttributeId")]
	[NPoco.ExplicitColumns]
	public class netsqlazman_ApplicationAttributesTable : SelraNiaDB.Record<netsqlazman_ApplicationAttributesTable>
	{
		#region Members

		private Int32 _ApplicationAttributeId;
		/// <summary>
		/// ApplicationId is a non-nullable Int32, so it must be set before insert or it is written
		/// as 0.
		/// </summary>
		private Int32 _ApplicationId;
		private String _AttributeKey;
		/// <summary>
		/// AttributeKey and AttributeValue are free strings; this class does not keep keys unique
		/// per application.
		/// </summary>
		private String _AttributeValue;
		#endregion

		#region Properties
		[NPoco.Column] 
		public Int32 ApplicationAttributeId
		{
			get { return _ApplicationAttributeId; }
			set { _ApplicationAttributeId = value; MarkColumnModified("ApplicationAttributeId"); }
		}
		[NPoco.Column] 
		public Int32 ApplicationId
		{
			get { return _ApplicationId; }
			set { _ApplicationId = value; MarkColumnModified("ApplicationId"); }
		}
		[NPoco.Column] 
		public String AttributeKey
		{
			get { return _AttributeKey; }
			set { _AttributeKey = value; MarkColumnModified("AttributeKey"); }
		}
		[NPoco.Column] 
		public String AttributeValue
		{
			get { return _AttributeValue; }
			set { _AttributeValue = value; MarkColumnModified("AttributeValue"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
