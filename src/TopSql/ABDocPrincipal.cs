// File: ABDocPrincipal.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Declares DocID alone as the NPoco key column, supplied by the caller (AutoIncrement=false),
	/// so key-based update and delete address rows by DocID only; PrincipalID is an ordinary mapped
	/// column.
	/// </summary>
	[NPoco.TableName("ABDocPrincipals")]
	[NPoco.PrimaryKey("DocID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABDocPrincipal : SelraNiaDB.Record<ABDocPrincipal>
	{
		#region Members

		private long _DocID;
		private long _PrincipalID;
		/// <summary>
		/// The Nullable fields map to columns that may hold NULL; an unset value stays null rather
		/// than becoming zero, false or a default date.
		/// </summary>
		private Nullable<Int32> _UserStatus;
		private Nullable<DateTime> _StatusDate;
		private Nullable<long> _OldFolderID;
		private Nullable<long> _FolderID;
		private Nullable<DateTime> _DeletionDate;
		private Nullable<bool> _HideFromDelegates;
		private Nullable<DateTime> _UserDeletionDate;
		private Nullable<long> _PerformingDelegate;
		private Nullable<double> _ActualWorkDuration;
		private Nullable<bool> _IsRead;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long DocID
		{
			get { return _DocID; }
			// Every setter stores the value first, then passes the column name to the inherited
			// MarkColumnModified; the literal must match the property name, because a bare
			// [NPoco.Column] under ExplicitColumns takes the property name as the column name.
			set { _DocID = value; MarkColumnModified("DocID"); }
		}
		[NPoco.Column] 
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value; MarkColumnModified("PrincipalID"); }
		}
		[NPoco.Column] 
		public Nullable<Int32> UserStatus
		{
			get { return _UserStatus; }
			set { _UserStatus = value; MarkColumnModified("UserStatus"); }
		}
		[NPoco.Column] 
		public Nullable<DateTime> StatusDate
		{
			get { return _StatusDate; }
			set { _StatusDate = value; MarkColumnModified("StatusDate"); }
		}
		[NPoco.Column] 
		public Nullable<long> OldFolderID
		{
			get { return _OldFolderID; }
			set { _OldFolderID = value; MarkColumnModified("OldFolderID"); }
		}
		/// <summary>
		/// OldFolderID and FolderID are independent columns; nothing here copies one into the other
		/// when either is set.
		/// </summary>
		[NPoco.Column] 
		public Nullable<long> FolderID
		{
			get { return _FolderID; }
			set { _FolderID = value; MarkColumnModified("FolderID"); }
		}
		[NPoco.Column] 
		public Nullable<DateTime> DeletionDate
		{
			get { return _DeletionDate; }
			set { _DeletionDate = value; MarkColumnModified("DeletionDate"); }
		}
		[NPoco.Column] 
		public Nullable<bool> HideFromDelegates
		{
			get { return _HideFromDelegates; }
			set { _HideFromDelegates = value; MarkColumnModified("HideFromDelegates"); }
		}
		[NPoco.Column] 
		public Nullable<DateTime> UserDeletionDate
		{
			get { return _UserDeletionDate; }
			set { _UserDeletionDate = value; MarkColumnModified("UserDeletionDate"); }
		}
		[NPoco.Column] 
		public Nullable<long> PerformingDelegate
		{
			get { return _PerformingDelegate; }
			set { _PerformingDelegate = value; MarkColumnModified("PerformingDelegate"); }
		}
		[NPoco.Column] 
		public Nullable<double> ActualWorkDuration
		{
			get { return _ActualWorkDuration; }
			set { _ActualWorkDuration = value; MarkColumnModified("ActualWorkDuration"); }
		}
		[NPoco.Column] 
		public Nullable<bool> IsRead
		{
			get { return _IsRead; }
			set { _IsRead = value; MarkColumnModified("IsRead"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
