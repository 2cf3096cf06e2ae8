// File: ABEmail.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// The key is the Email string itself, supplied by the caller (AutoIncrement=false), so each
	/// row is found by its address; PrincipalID is a plain column.
	/// </summary>
	[NPoco.TableName("ABEmails")]
	[NPoco.PrimaryKey("Email", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABEmail : SelraNiaDB.Record<ABEmail>
	{
		#region Members

		private long _PrincipalID;
		private string _Email;
		/// <summary>
		/// IsPrimary is nullable, so rows can carry true, false or NULL; nothing in this class
		/// keeps a single primary address per PrincipalID.
		/// </summary>
		private Nullable<bool> _IsPrimary;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value; MarkColumnModified("PrincipalID"); }
		}
		[NPoco.Column] 
		public string Email
		{
			get { return _Email; }
			set { _Email = value; MarkColumnModified("Email"); }
		}
		[NPoco.Column] 
		public Nullable<bool> IsPrimary
		{
			get { return _IsPrimary; }
			set { _IsPrimary = value; MarkColumnModified("IsPrimary"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
