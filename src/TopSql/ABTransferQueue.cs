/*
 * Maps one ABTransferQueue row to an NPoco record: who created the transfer, the source and target
 * user IDs, a numeric type and status, an ExtraInfo string and several boolean options. Each
 * setter stores the value and passes its column name to MarkColumnModified, even when the new
 * value equals the old one. Because of ExplicitColumns, only the [Column] properties are mapped.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using System;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// AutoIncrement keeps NPoco's default of true, so TransferID is filled from the database after
	/// insert rather than set by the caller.
	/// </summary>
	[TableName("ABTransferQueue")]
	[PrimaryKey("TransferID")]
	[ExplicitColumns]
	public class ABTransferQueue : SelraNiaDB.Record<ABTransferQueue>  
	{
			long _TransferID;
		[Column]
		public long TransferID
		{
			get { return _TransferID; }
			set { 
				_TransferID=value;
				MarkColumnModified("TransferID");
			}
		}
		/// <summary>
		/// CreatedOn and ModifiedOn are nullable, so an unset timestamp stays null rather than
		/// becoming DateTime.MinValue.
		/// </summary>
		DateTime? _CreatedOn;
		[Column]
		public DateTime? CreatedOn
		{
			get { return _CreatedOn; }
			set { 
				_CreatedOn=value;
				MarkColumnModified("CreatedOn");
			}
		}
		DateTime? _ModifiedOn;
		[Column]
		public DateTime? ModifiedOn
		{
			get { return _ModifiedOn; }
			set { 
				_ModifiedOn=value;
				MarkColumnModified("ModifiedOn");
			}
		}
			/// <summary>
			/// CreatedBy, SourceUser and TargetUser are non-nullable longs, so any of them never
			/// assigned holds 0.
			/// </summary>
			long _CreatedBy;
		[Column]
		public long CreatedBy
		{
			get { return _CreatedBy; }
			set { 
				_CreatedBy=value;
				MarkColumnModified("CreatedBy");
			}
		}
			long _SourceUser;
		[Column]
		public long SourceUser
		{
			get { return _SourceUser; }
			set { 
				_SourceUser=value;
				MarkColumnModified("SourceUser");
			}
		}
			long _TargetUser;
		[Column]
		public long TargetUser
		{
			get { return _TargetUser; }
			set { 
				_TargetUser=value;
				MarkColumnModified("TargetUser");
			}
		}
			long _TransferType;
		[Column]
		public long TransferType
		{
			get { return _TransferType; }
			set { 
				_TransferType=value;
				MarkColumnModified("TransferType");
			}
		}
		string _ExtraInfo;
		[Column]
		public string ExtraInfo
		{
			get { return _ExtraInfo; }
			set { 
				_ExtraInfo=value;
				MarkColumnModified("ExtraInfo");
			}
		}
			bool _MoveReminders;
		[Column]
		public bool MoveReminders
		{
			get { return _MoveReminders; }
			set { 
				_MoveReminders=value;
				MarkColumnModified("MoveReminders");
			}
		}
			bool _AddActivity;
		[Column]
		public bool AddActivity
		{
			get { return _AddActivity; }
			set { 
				_AddActivity=value;
				MarkColumnModified("AddActivity");
			}
		}
			bool _CreateFolder;
		[Column]
		public bool CreateFolder
		{
			get { return _CreateFolder; }
			set { 
				_CreateFolder=value;
				MarkColumnModified("CreateFolder");
			}
		}
			bool _MoveDelegates;
		[Column]
		public bool MoveDelegates
		{
			get { return _MoveDelegates; }
			set { 
				_MoveDelegates=value;
				MarkColumnModified("MoveDelegates");
			}
		}
			bool _IsDelayed;
		[Column]
		public bool IsDelayed
		{
			get { return _IsDelayed; }
			set { 
				_IsDelayed=value;
				MarkColumnModified("IsDelayed");
			}
		}
			/// <summary>
			/// Status and TransferType are raw long codes with no enum or range check here, so any
			/// value is accepted.
			/// </summary>
			long _Status;
		[Column]
		public long Status
		{
			get { return _Status; }
			set { 
				_Status=value;
				MarkColumnModified("Status");
			}
		}
	}
}
