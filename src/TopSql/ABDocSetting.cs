// File: ABDocSetting.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// No PrimaryKey attribute is given, so none of DocID, UserID or AccountID is declared to NPoco
	/// as a key; every other record in this namespace names one. Only [NPoco.Column] members are
	/// mapped.
	/// </summary>
	[NPoco.TableName("ABDocSettings")]
	[NPoco.ExplicitColumns]
	public class ABDocSetting : SelraNiaDB.Record<ABDocSetting>
	{
		#region Members

		private long _DocID;
		private long _UserID;
		private long _AccountID;
		/// <summary>
		/// The Nullable&lt;bool&gt; flags (IsDirty, ReminderSent and the three Notify flags) have
		/// three states in the column, true, false and NULL, so code reading them has to choose how
		/// to treat null.
		/// </summary>
		private Nullable<bool> _IsDirty;
		private Nullable<DateTime> _Reminder;
		private Nullable<bool> _ReminderSent;
		private Nullable<bool> _NotifyModified;
		private Nullable<bool> _NotifyClosed;
		private Nullable<bool> _NotifyClosedByOtherRecipients;
		/// <summary>
		/// NotifyTypes and CalendarReference are stored as free strings; this class imposes no
		/// format on them.
		/// </summary>
		private string _NotifyTypes;
		private Nullable<DateTime> _ScheduledTo;
		private string _CalendarReference;
		/// <summary>
		/// CustomFieldId and Active are non-nullable, so an object built without setting them
		/// writes 0 and false.
		/// </summary>
		private Int32 _CustomFieldId;
		private Boolean _Active;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long DocID
		{
			get { return _DocID; }
			// As in every setter here, the field is assigned before MarkColumnModified is called
			// with the column name, which must stay spelled exactly as the property.
			set { _DocID = value; MarkColumnModified("DocID"); }
		}
		[NPoco.Column] 
		public long UserID
		{
			get { return _UserID; }
			set { _UserID = value; MarkColumnModified("UserID"); }
		}
		[NPoco.Column] 
		public long AccountID
		{
			get { return _AccountID; }
			set { _AccountID = value; MarkColumnModified("AccountID"); }
		}
		[NPoco.Column] 
		public Nullable<bool> IsDirty
		{
			get { return _IsDirty; }
			set { _IsDirty = value; MarkColumnModified("IsDirty"); }
		}
		[NPoco.Column] 
		public Nullable<DateTime> Reminder
		{
			// Reminder and ScheduledTo are nullable DateTime values stored as given, with no
			// time-zone conversion in this class.
			get { return _Reminder; }
			set { _Reminder = value; MarkColumnModified("Reminder"); }
		}
		[NPoco.Column] 
		public Nullable<bool> ReminderSent
		{
			get { return _ReminderSent; }
			set { _ReminderSent = value; MarkColumnModified("ReminderSent"); }
		}
		[NPoco.Column] 
		public Nullable<bool> NotifyModified
		{
			get { return _NotifyModified; }
			set { _NotifyModified = value; MarkColumnModified("NotifyModified"); }
		}
		[NPoco.Column] 
		public Nullable<bool> NotifyClosed
		{
			get { return _NotifyClosed; }
			set { _NotifyClosed = value; MarkColumnModified("NotifyClosed"); }
		}
		[NPoco.Column] 
		public Nullable<bool> NotifyClosedByOtherRecipients
		{
			get { return _NotifyClosedByOtherRecipients; }
			set { _NotifyClosedByOtherRecipients = value; MarkColumnModified("NotifyClosedByOtherRecipients"); }
		}
		[NPoco.Column] 
		public string NotifyTypes
		{
			get { return _NotifyTypes; }
			set { _NotifyTypes = value; MarkColumnModified("NotifyTypes"); }
		}
		[NPoco.Column] 
		public Nullable<DateTime> ScheduledTo
		{
			get { return _ScheduledTo; }
			set { _ScheduledTo = value; MarkColumnModified("ScheduledTo"); }
		}
		[NPoco.Column] 
		public string CalendarReference
		{
			get { return _CalendarReference; }
			set { _CalendarReference = value; MarkColumnModified("CalendarReference"); }
		}
		[NPoco.Column] 
		public Int32 CustomFieldId
		{
			get { return _CustomFieldId; }
			set { _CustomFieldId = value; MarkColumnModified("CustomFieldId"); }
		}
		[NPoco.Column] 
		public Boolean Active
		{
			get { return _Active; }
			set { _Active = value; MarkColumnModified("Active"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
