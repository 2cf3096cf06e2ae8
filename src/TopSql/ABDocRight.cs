// File: ABDocRight.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Declares DocID as the only key column, supplied by the caller (AutoIncrement=false);
	/// PrincipalID, AccessRight and SortIndex are plain mapped columns.
	/// </summary>
	[NPoco.TableName("ABDocRights")]
	[NPoco.PrimaryKey("DocID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABDocRight : SelraNiaDB.Record<ABDocRight>
	{
		#region Members

		private long _DocID;
		private long _PrincipalID;
		/// <summary>
		/// AccessRight is a non-nullable Int32, so a record built without setting it carries 0 into
		/// an insert.
		/// </summary>
		private Int32 _AccessRight;
		/// <summary>
		/// SortIndex is nullable, so null stays distinct from an index of 0.
		/// </summary>
		private Nullable<Int32> _SortIndex;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long DocID
		{
			get { return _DocID; }
			set { _DocID = value; MarkColumnModified("DocID"); }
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
		[NPoco.Column] 
		public Nullable<Int32> SortIndex
		{
			get { return _SortIndex; }
			set { _SortIndex = value; MarkColumnModified("SortIndex"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
