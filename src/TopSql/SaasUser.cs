/*
 * Maps a SaasUsers row to an NPoco record whose UserID primary key uses NPoco's default
 * auto-increment, so inserts omit it and read the generated value back into the property. Every
 * other column is a plain value whose setter stores it and then calls MarkColumnModified with the
 * column name. Nothing here validates email, phone or status values.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region SaasUser

	/// <summary>
	/// Represents a record of the SaasUsers database table
	/// </summary>
	[NPoco.TableName("SaasUsers")]
	[NPoco.PrimaryKey("UserID")]
	[NPoco.ExplicitColumns]
	public class SaasUser : SelraNiaDB.Record<SaasUser>  
	{	
		#region Private data members
		private System.Int64 _UserID;
		private System.String _Email;
		/// <summary>
		/// Nullable, so a user with no inviter is stored as NULL rather than 0; any link to another
		/// UserID is not enforced here.
		/// </summary>
		private System.Nullable<System.Int64> _InvitedBy;
		/// <summary>
		/// A string, not System.Guid, so no format is checked, and a new instance holds null.
		/// </summary>
		private System.String _Guid;
		/// <summary>
		/// Non-nullable DateTime, so a new instance holds DateTime.MinValue until set, and that
		/// value is written if the caller never assigns it.
		/// </summary>
		private System.DateTime _RegisteredOn;
		private System.String _Name;
		private System.String _Phone;
		private System.String _Company;
		private System.String _Title;
		/// <summary>
		/// Plain int defaulting to 0 on a new instance.
		/// </summary>
		private System.Int32 _Status;
		#endregion

		#region Public Properties

		[NPoco.Column]
		public System.Int64 UserID 
		{
			set
			{
				this._UserID = value;
				MarkColumnModified("UserID");
			}
			get
			{
				 return this._UserID ;
			}
		}

		[NPoco.Column]
		public System.String Email 
		{
			set
			{
				this._Email = value;
				MarkColumnModified("Email");
			}
			get
			{
				 return this._Email ;
			}
		}

		[NPoco.Column]
		public System.Nullable<System.Int64> InvitedBy 
		{
			set
			{
				this._InvitedBy = value;
				MarkColumnModified("InvitedBy");
			}
			get
			{
				 return this._InvitedBy ;
			}
		}

		[NPoco.Column]
		public System.String Guid 
		{
			set
			{
				this._Guid = value;
				MarkColumnModified("Guid");
			}
			get
			{
				 return this._Guid ;
			}
		}

		[NPoco.Column]
		public System.DateTime RegisteredOn 
		{
			set
			{
				this._RegisteredOn = value;
				MarkColumnModified("RegisteredOn");
			}
			get
			{
				 return this._RegisteredOn ;
			}
		}

		[NPoco.Column]
		public System.String Name 
		{
			set
			{
				this._Name = value;
				MarkColumnModified("Name");
			}
			get
			{
				 return this._Name ;
			}
		}

		[NPoco.Column]
		public System.String Phone 
		{
			set
			{
				this._Phone = value;
				MarkColumnModified("Phone");
			}
			get
			{
				 return this._Phone ;
			}
		}

		[NPoco.Column]
		public System.String Company 
		{
			set
			{
				this._Company = value;
				MarkColumnModified("Company");
			}
			get
			{
				 return this._Company ;
			}
		}

		[NPoco.Column]
		public System.String Title 
		{
			set
			{
				this._Title = value;
				MarkColumnModified("Title");
			}
			get
			{
				 return this._Title ;
			}
		}

		[NPoco.Column]
		public System.Int32 Status 
		{
			set
			{
				this._Status = value;
				MarkColumnModified("Status");
			}
			get
			{
				 return this._Status ;
			}
		}
		#endregion
		
		#region Constructors
		public SaasUser()
		{
		}
		#endregion
		
	}
	#endregion
}
