/*
 * Maps netsqlazman_AuthorizationsTable rows to an NPoco record for an authorization on an item. It
 * holds owner and object identifiers as byte arrays, each paired with a byte column, plus a byte
 * AuthorizationType and an optional validity window. Setters store the value and report the column
 * name to MarkColumnModified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using System;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// AuthorizationId is an int, unlike the long keys of the other records here, and with
	/// AutoIncrement at its default the database supplies it on insert.
	/// </summary>
	[TableName("netsqlazman_AuthorizationsTable")]
	[PrimaryKey("AuthorizationId")]
	[ExplicitColumns]
	public class netsqlazman_AuthorizationsTable : SelraNiaDB.Record<netsqlazman_AuthorizationsTable>  
	{
			int _AuthorizationId;
		[Column]
		public int AuthorizationId
		{
			get { return _AuthorizationId; }
			set { 
				_AuthorizationId=value;
				MarkColumnModified("AuthorizationId");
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
			/// The setter keeps the caller's array reference without copying, so editing the
			/// array's bytes afterwards changes the record without any MarkColumnModified call;
			/// assign a new array to register a change.
			/// </summary>
			byte[] _ownerSid;
		[Column]
		public byte[] ownerSid
		{
			get { return _ownerSid; }
			set { 
				_ownerSid=value;
				MarkColumnModified("ownerSid");
			}
		}
			byte _ownerSidWhereDefined;
		[Column]
		public byte ownerSidWhereDefined
		{
			get { return _ownerSidWhereDefined; }
			set { 
				_ownerSidWhereDefined=value;
				MarkColumnModified("ownerSidWhereDefined");
			}
		}
			byte[] _objectSid;
		[Column]
		public byte[] objectSid
		{
			get { return _objectSid; }
			set { 
				_objectSid=value;
				MarkColumnModified("objectSid");
			}
		}
			byte _objectSidWhereDefined;
		[Column]
		public byte objectSidWhereDefined
		{
			get { return _objectSidWhereDefined; }
			set { 
				_objectSidWhereDefined=value;
				MarkColumnModified("objectSidWhereDefined");
			}
		}
			byte _AuthorizationType;
		[Column]
		public byte AuthorizationType
		{
			get { return _AuthorizationType; }
			set { 
				_AuthorizationType=value;
				MarkColumnModified("AuthorizationType");
			}
		}
		/// <summary>
		/// Either bound of the validity window may be null.
		/// </summary>
		DateTime? _ValidFrom;
		[Column]
		public DateTime? ValidFrom
		{
			get { return _ValidFrom; }
			set { 
				_ValidFrom=value;
				MarkColumnModified("ValidFrom");
			}
		}
		DateTime? _ValidTo;
		[Column]
		public DateTime? ValidTo
		{
			get { return _ValidTo; }
			set { 
				_ValidTo=value;
				MarkColumnModified("ValidTo");
			}
		}
	}
}
