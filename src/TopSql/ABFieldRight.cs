// File: ABFieldRight.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Composite key of FieldID and PrincipalID, both supplied by the caller (AutoIncrement=false);
	/// NPoco reads the comma-separated list as two key columns, so both must be set to find or
	/// update a row.
	/// </summary>
	[NPoco.TableName("ABFieldRights")]
	[NPoco.PrimaryKey("FieldID, PrincipalID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABFieldRight : SelraNiaDB.Record<ABFieldRight>
	{
		#region Members

		private long _FieldID;
		private long _PrincipalID;
		/// <summary>
		/// AccessRight is non-nullable; an unset value is written as 0.
		/// </summary>
		private Int32 _AccessRight;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long FieldID
		{
			get { return _FieldID; }
			set { _FieldID = value; MarkColumnModified("FieldID"); }
		}
		[NPoco.Column] 
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value; MarkColumnModified("PrincipalID"); }
		}
		[NPoco.Column] 
		public Int32 AccessRight
		{
			get { return _AccessRight; }
			set { _AccessRight = value; MarkColumnModified("AccessRight"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
