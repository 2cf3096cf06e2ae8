// File: netsqlazman_ApplicationGroupsTable.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ApplicationGroupId is the database-generated key (AutoIncrement defaults to true) and is
	/// copied back into the property after insert.
	/// </summary>
	[NPoco.TableName("netsqlazman_ApplicationGroupsTable")]
	[NPoco.PrimaryKey("ApplicationGroupId")]
	[NPoco.ExplicitColumns]
	public class netsqlazman_ApplicationGroupsTable : SelraNiaDB.Record<netsqlazman_ApplicationGroupsTable>
	{
		#region Members

		private Int32 _ApplicationGroupId;
		private Int32 _ApplicationId;
		/// <summary>
		/// objectSid holds raw bytes; the setter stores the array by reference, and the class
		/// neither copies nor interprets it.
		/// </summary>
		private byte[] _objectSid;
		private String _Name;
		private String _Description;
		/// <summary>
		/// LDapQuery is kept as a plain string and is not run or checked here.
		/// </summary>
		private String _LDapQuery;
		/// <summary>
		/// GroupType is a byte, so it holds 0 to 255 and is 0 when unset; no enum maps its values
		/// in this class.
		/// </summary>
		private byte _GroupType;
		#endregion

		#region Properties
		[NPoco.Column] 
		public Int32 ApplicationGroupId
		{
			get { return _ApplicationGroupId; }
			set { _ApplicationGroupId = value; MarkColumnModified("ApplicationGroupId"); }
		}
		[NPoco.Column] 
		public Int32 ApplicationId
		{
			get { return _ApplicationId; }
			set { _ApplicationId = value; MarkColumnModified("ApplicationId"); }
		}
		[NPoco.Column] 
		public byte[] objectSid
		{
			get { return _objectSid; }
			// The setter records the column under "objectSid", matching the property's lower-case
			// spelling exactly.
			set { _objectSid = value; MarkColumnModified("objectSid"); }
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
		public String LDapQuery
		{
			get { return _LDapQuery; }
			set { _LDapQuery = value; MarkColumnModified("LDapQuery"); }
		}
		[NPoco.Column] 
		public byte GroupType
		{
			get { return _GroupType; }
			set { _GroupType = value; MarkColumnModified("GroupType"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
