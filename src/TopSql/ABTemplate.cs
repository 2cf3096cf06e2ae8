/*
 * Maps one row of the ABTemplates table to a record of sixty columns: long IDs, strings, a date,
 * ints, and a mix of nullable and non-nullable bools. Each property pairs a private field with a
 * getter that returns it and a setter that assigns it and then calls MarkColumnModified with the
 * column's name. The base record therefore receives one name per assignment, even when the value
 * has not changed. TemplateID is the key and, unlike the keys of the other records here, it is
 * left for the database to generate on insert.
 */
using System;

using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABTemplates")]
	[PrimaryKey("TemplateID")]
	[ExplicitColumns]
	public class ABTemplate:SelraNiaDB.Record<ABTemplate>
	{
		/// <summary>
		/// This is a non-nullable long, so it reads 0 on a new instance until the insert fills it
		/// in.
		/// </summary>
		private long _TemplateID;

		/// <summary>
		/// Nullable fields such as this one can hold null, which leaves the column empty. The
		/// non-nullable fields (OwnerID, Disabled, SelfTask, DisableSubItemsNotifications,
		/// LinearProgress, ViewOrder, CloseToAllRecipients, Duration, OpenInEditMode) always carry
		/// a value, which is 0 or false on a new instance.
		/// </summary>
		private System.Nullable<long> _StateMachineID;

		private string _Name;

		private string _Description;

		private System.Nullable<int> _DocType;

		/// <summary>
		/// TStamp is an ordinary nullable int rather than a byte-array row version. Its setter
		/// marks it like any other column.
		/// </summary>
		private System.Nullable<int> _TStamp;

		/// <summary>
		/// Nothing in this class fills CreatedOn or CreatedBy. Both stay null unless a caller or
		/// the database supplies them.
		/// </summary>
		private System.Nullable<System.DateTime> _CreatedOn;

		private System.Nullable<long> _CreatedBy;

		/// <summary>
		/// OwnerID is non-nullable, so an insert that never assigns it writes 0 rather than leaving
		/// the column empty.
		/// </summary>
		private long _OwnerID;

		private string _CreatorForm;

		private string _RecipientForm;

		/// <summary>
		/// A nullable bool has three states, and null is distinct from false. A reader that needs a
		/// plain bool must choose a fallback; for example, GetValueOrDefault() turns null into
		/// false.
		/// </summary>
		private System.Nullable<bool> _IsRightToLeft;

		/// <summary>
		/// Disabled is a plain bool, so a freshly built template is written as not disabled unless
		/// the caller sets it.
		/// </summary>
		private bool _Disabled;

		/// <summary>
		/// The recipient and meeting columns, from TaskTo through MeetingDistribution, are plain
		/// strings. This class does not split, parse or validate whatever they contain.
		/// </summary>
		private string _TaskTo;

		private string _TaskCC;

		private string _DecisionTo;

		private string _DecisionCC;

		private string _MeetingParticipants;

		private string _MeetingAbsents;

		private string _MeetingDistribution;

		private string _DefaultSubject;

		private string _DefaultDescription;

		/// <summary>
		/// HasDueDate and DefaultDuration are independent columns. This class does not require one
		/// to be set when the other is, so either can be null alone.
		/// </summary>
		private System.Nullable<bool> _HasDueDate;

		/// <summary>
		/// DefaultDuration is nullable, while Duration near the end is a separate non-nullable int
		/// that defaults to 0.
		/// </summary>
		private System.Nullable<int> _DefaultDuration;

		private System.Nullable<bool> _AllowReject;

		private System.Nullable<bool> _AllowSkipPendingApproval;

		private System.Nullable<bool> _AllowForward;

		private System.Nullable<bool> _AllowModifyCCList;

		private string _MeetingTemplate;

		private System.Nullable<bool> _RequireResponseOnComplete;

		private System.Nullable<bool> _IsParentItem;

		/// <summary>
		/// SubItemsFieldID and DefaultSubItemsRecipient are nullable longs, so a template can leave
		/// either empty. Nothing here ties them to IsParentItem.
		/// </summary>
		private System.Nullable<long> _SubItemsFieldID;

		private System.Nullable<bool> _IsCorrespondence;

		private System.Nullable<bool> _IsRecurrent;

		/// <summary>
		/// RecurrenceRunTime is stored as text, not as a date or time type, so no format is
		/// enforced when it is set. RecurrenceDuration and RecurrenceSubTypeID beside it are
		/// nullable longs.
		/// </summary>
		private string _RecurrenceRunTime;

		private System.Nullable<long> _RecurrenceDuration;

		private System.Nullable<long> _RecurrenceSubTypeID;

		private string _ExitPoints;

		private System.Nullable<bool> _HasDescription;

		/// <summary>
		/// AllowModifyDate is a string even though the other Allow columns are nullable bools, so
		/// it cannot be assigned true or false directly.
		/// </summary>
		private string _AllowModifyDate;

		/// <summary>
		/// SelfTask is non-nullable, so it is always written as true or false, and false when
		/// unset.
		/// </summary>
		private bool _SelfTask;

		private string _ApprovalProcess;

		private System.Nullable<long> _DefaultSubItemsRecipient;

		private string _AutoInsertion;

		private bool _DisableSubItemsNotifications;

		/// <summary>
		/// Rules, like ApprovalProcess, AutoInsertion, ExitPoints and Workflow, is free text to
		/// this class. Whatever structure it has is handled elsewhere.
		/// </summary>
		private string _Rules;

		private bool _LinearProgress;

		private System.Nullable<bool> _IsQuickDoc;

		/// <summary>
		/// ViewOrder is a bool, not a number, so it holds only true or false.
		/// </summary>
		private bool _ViewOrder;

		private System.Nullable<bool> _SplitToRecipients;

		private System.Nullable<bool> _AddRecipientsFromSubItems;

		/// <summary>
		/// SplitBookmark is a plain string. Nothing here links it to SplitToRecipients, so either
		/// can be set without the other.
		/// </summary>
		private string _SplitBookmark;

		private bool _CloseToAllRecipients;

		private string _ProcessManagers;

		/// <summary>
		/// ClientFlags is a string, not an integer bit mask, so no flag arithmetic applies to it
		/// here.
		/// </summary>
		private string _ClientFlags;

		/// <summary>
		/// Duration defaults to 0 when unset, while the nullable DefaultDuration would stay null.
		/// </summary>
		private int _Duration;

		/// <summary>
		/// TemplateType and DocType are nullable ints with no range check, so any int or null is
		/// accepted.
		/// </summary>
		private System.Nullable<int> _TemplateType;

		private bool _OpenInEditMode;

		private string _Workflow;

		/// <summary>
		/// LockItemAtStatus is text, so a status is kept in whatever string form the caller
		/// provides.
		/// </summary>
		private string _LockItemAtStatus;

		[Column]
		public long TemplateID
		{
		    get
		    {
		        return _TemplateID;
		    }
		    set
		    {
		        _TemplateID = value;
		        // The call comes after the assignment in every setter, so the column is reported
		        // once for each set, even if the new value equals the old one.
		        MarkColumnModified("TemplateID");
		    }
		}

        [Column]
        public System.Nullable<long> StateMachineID
		{
		    get
		    {
		        return _StateMachineID;
		    }
		    set
		    {
		        _StateMachineID = value;
		        // Assigning null here still reports StateMachineID, so clearing a nullable column
		        // is reported the same way as setting it.
		        MarkColumnModified("StateMachineID");
		    }
		}

        [Column]
        public string Name
		{
		    get
		    {
		        return _Name;
		    }
		    set
		    {
		        _Name = value;
		        MarkColumnModified("Name");
		    }
		}

        [Column]
        public string Description
		{
		    get
		    {
		        return _Description;
		    }
		    set
		    {
		        _Description = value;
		        MarkColumnModified("Description");
		    }
		}

        [Column]
        public System.Nullable<int> DocType
		{
		    get
		    {
		        return _DocType;
		    }
		    set
		    {
		        _DocType = value;
		        MarkColumnModified("DocType");
		    }
		}

        [Column]
        public System.Nullable<int> TStamp
		{
		    get
		    {
		        return _TStamp;
		    }
		    set
		    {
		        _TStamp = value;
		        MarkColumnModified("TStamp");
		    }
		}

        [Column]
        public System.Nullable<System.DateTime> CreatedOn
		{
		    get
		    {
		        return _CreatedOn;
		    }
		    set
		    {
		        _CreatedOn = value;
		        MarkColumnModified("CreatedOn");
		    }
		}

        [Column]
        public System.Nullable<long> CreatedBy
		{
		    get
		    {
		        return _CreatedBy;
		    }
		    set
		    {
		        _CreatedBy = value;
		        MarkColumnModified("CreatedBy");
		    }
		}

        [Column]
        public long OwnerID
		{
		    get
		    {
		        return _OwnerID;
		    }
		    set
		    {
		        _OwnerID = value;
		        MarkColumnModified("OwnerID");
		    }
		}

        [Column]
        public string CreatorForm
		{
		    get
		    {
		        return _CreatorForm;
		    }
		    set
		    {
		        _CreatorForm = value;
		        MarkColumnModified("CreatorForm");
		    }
		}

        [Column]
        public string RecipientForm
		{
		    get
		    {
		        return _RecipientForm;
		    }
		    set
		    {
		        _RecipientForm = value;
		        MarkColumnModified("RecipientForm");
		    }
		}

        [Column]
        public System.Nullable<bool> IsRightToLeft
		{
		    get
		    {
		        return _IsRightToLeft;
		    }
		    set
		    {
		        _IsRightToLeft = value;
		        MarkColumnModified("IsRightToLeft");
		    }
		}

        [Column]
        public bool Disabled
		{
		    get
		    {
		        return _Disabled;
		    }
		    set
		    {
		        _Disabled = value;
		        // Setting Disabled to false on a new instance, where it is already false, still
		        // reports the column.
		        MarkColumnModified("Disabled");
		    }
		}

        [Column]
        public string TaskTo
		{
		    get
		    {
		        return _TaskTo;
		    }
		    set
		    {
		        _TaskTo = value;
		        MarkColumnModified("TaskTo");
		    }
		}

        [Column]
        public string TaskCC
		{
		    get
		    {
		        return _TaskCC;
		    }
		    set
		    {
		        _TaskCC = value;
		        MarkColumnModified("TaskCC");
		    }
		}

        [Column]
        public string DecisionTo
		{
		    get
		    {
		        return _DecisionTo;
		    }
		    set
		    {
		        _DecisionTo = value;
		        MarkColumnModified("DecisionTo");
		    }
		}

        [Column]
        public string DecisionCC
		{
		    get
		    {
		        return _DecisionCC;
		    }
		    set
		    {
		        _DecisionCC = value;
		        MarkColumnModified("DecisionCC");
		    }
		}

        [Column]
        public string MeetingParticipants
		{
		    get
		    {
		        return _MeetingParticipants;
		    }
		    set
		    {
		        _MeetingParticipants = value;
		        MarkColumnModified("MeetingParticipants");
		    }
		}

        [Column]
        public string MeetingAbsents
		{
		    get
		    {
		        return _MeetingAbsents;
		    }
		    set
		    {
		        _MeetingAbsents = value;
		        MarkColumnModified("MeetingAbsents");
		    }
		}

        [Column]
        public string MeetingDistribution
		{
		    get
		    {
		        return _MeetingDistribution;
		    }
		    set
		    {
		        _MeetingDistribution = value;
		        MarkColumnModified("MeetingDistribution");
		    }
		}

        [Column]
        public string DefaultSubject
		{
		    get
		    {
		        return _DefaultSubject;
		    }
		    set
		    {
		        _DefaultSubject = value;
		        MarkColumnModified("DefaultSubject");
		    }
		}

        [Column]
        public string DefaultDescription
		{
		    get
		    {
		        return _DefaultDescription;
		    }
		    set
		    {
		        _DefaultDescription = value;
		        MarkColumnModified("DefaultDescription");
		    }
		}

        [Column]
        public System.Nullable<bool> HasDueDate
		{
		    get
		    {
		        return _HasDueDate;
		    }
		    set
		    {
		        _HasDueDate = value;
		        MarkColumnModified("HasDueDate");
		    }
		}

        [Column]
        public System.Nullable<int> DefaultDuration
		{
		    get
		    {
		        return _DefaultDuration;
		    }
		    set
		    {
		        _DefaultDuration = value;
		        MarkColumnModified("DefaultDuration");
		    }
		}

        [Column]
        public System.Nullable<bool> AllowReject
		{
		    get
		    {
		        return _AllowReject;
		    }
		    set
		    {
		        _AllowReject = value;
		        MarkColumnModified("AllowReject");
		    }
		}

        [Column]
        public System.Nullable<bool> AllowSkipPendingApproval
		{
		    get
		    {
		        return _AllowSkipPendingApproval;
		    }
		    set
		    {
		        _AllowSkipPendingApproval = value;
		        MarkColumnModified("AllowSkipPendingApproval");
		    }
		}

        [Column]
        public System.Nullable<bool> AllowForward
		{
		    get
		    {
		        return _AllowForward;
		    }
		    set
		    {
		        _AllowForward = value;
		        MarkColumnModified("AllowForward");
		    }
		}

        [Column]
        public System.Nullable<bool> AllowModifyCCList
		{
		    get
		    {
		        return _AllowModifyCCList;
		    }
		    set
		    {
		        _AllowModifyCCList = value;
		        MarkColumnModified("AllowModifyCCList");
		    }
		}

        [Column]
        public string MeetingTemplate
		{
		    get
		    {
		        return _MeetingTemplate;
		    }
		    set
		    {
		        _MeetingTemplate = value;
		        MarkColumnModified("MeetingTemplate");
		    }
		}

        [Column]
        public System.Nullable<bool> RequireResponseOnComplete
		{
		    get
		    {
		        return _RequireResponseOnComplete;
		    }
		    set
		    {
		        _RequireResponseOnComplete = value;
		        MarkColumnModified("RequireResponseOnComplete");
		    }
		}

        [Column]
        public System.Nullable<bool> IsParentItem
		{
		    get
		    {
		        return _IsParentItem;
		    }
		    set
		    {
		        _IsParentItem = value;
		        MarkColumnModified("IsParentItem");
		    }
		}

        [Column]
        public System.Nullable<long> SubItemsFieldID
		{
		    get
		    {
		        return _SubItemsFieldID;
		    }
		    set
		    {
		        _SubItemsFieldID = value;
		        MarkColumnModified("SubItemsFieldID");
		    }
		}

        [Column]
        public System.Nullable<bool> IsCorrespondence
		{
		    get
		    {
		        return _IsCorrespondence;
		    }
		    set
		    {
		        _IsCorrespondence = value;
		        MarkColumnModified("IsCorrespondence");
		    }
		}

        [Column]
        public System.Nullable<bool> IsRecurrent
		{
		    get
		    {
		        return _IsRecurrent;
		    }
		    set
		    {
		        _IsRecurrent = value;
		        MarkColumnModified("IsRecurrent");
		    }
		}

        [Column]
        public string RecurrenceRunTime
		{
		    get
		    {
		        return _RecurrenceRunTime;
		    }
		    set
		    {
		        _RecurrenceRunTime = value;
		        MarkColumnModified("RecurrenceRunTime");
		    }
		}

        [Column]
        public System.Nullable<long> RecurrenceDuration
		{
		    get
		    {
		        return _RecurrenceDuration;
		    }
		    set
		    {
		        _RecurrenceDuration = value;
		        MarkColumnModified("RecurrenceDuration");
		    }
		}

        [Column]
        public System.Nullable<long> RecurrenceSubTypeID
		{
		    get
		    {
		        return _RecurrenceSubTypeID;
		    }
		    set
		    {
		        _RecurrenceSubTypeID = value;
		        MarkColumnModified("RecurrenceSubTypeID");
		    }
		}

        [Column]
        public string ExitPoints
		{
		    get
		    {
		        return _ExitPoints;
		    }
		    set
		    {
		        _ExitPoints = value;
		        MarkColumnModified("ExitPoints");
		    }
		}

        [Column]
        public System.Nullable<bool> HasDescription
		{
		    get
		    {
		        return _HasDescription;
		    }
		    set
		    {
		        _HasDescription = value;
		        MarkColumnModified("HasDescription");
		    }
		}

        [Column]
        public string AllowModifyDate
		{
		    get
		    {
		        return _AllowModifyDate;
		    }
		    set
		    {
		        _AllowModifyDate = value;
		        MarkColumnModified("AllowModifyDate");
		    }
		}

        [Column]
        public bool SelfTask
		{
		    get
		    {
		        return _SelfTask;
		    }
		    set
		    {
		        _SelfTask = value;
		        MarkColumnModified("SelfTask");
		    }
		}

        [Column]
        public string ApprovalProcess
		{
		    get
		    {
		        return _ApprovalProcess;
		    }
		    set
		    {
		        _ApprovalProcess = value;
		        MarkColumnModified("ApprovalProcess");
		    }
		}

        [Column]
        public System.Nullable<long> DefaultSubItemsRecipient
		{
		    get
		    {
		        return _DefaultSubItemsRecipient;
		    }
		    set
		    {
		        _DefaultSubItemsRecipient = value;
		        MarkColumnModified("DefaultSubItemsRecipient");
		    }
		}

        [Column]
        public string AutoInsertion
		{
		    get
		    {
		        return _AutoInsertion;
		    }
		    set
		    {
		        _AutoInsertion = value;
		        MarkColumnModified("AutoInsertion");
		    }
		}

        [Column]
        public bool DisableSubItemsNotifications
		{
		    get
		    {
		        return _DisableSubItemsNotifications;
		    }
		    set
		    {
		        _DisableSubItemsNotifications = value;
		        MarkColumnModified("DisableSubItemsNotifications");
		    }
		}

        [Column]
        public string Rules
		{
		    get
		    {
		        return _Rules;
		    }
		    set
		    {
		        _Rules = value;
		        MarkColumnModified("Rules");
		    }
		}

        [Column]
        public bool LinearProgress
		{
		    get
		    {
		        return _LinearProgress;
		    }
		    set
		    {
		        _LinearProgress = value;
		        MarkColumnModified("LinearProgress");
		    }
		}

        [Column]
        public System.Nullable<bool> IsQuickDoc
		{
		    get
		    {
		        return _IsQuickDoc;
		    }
		    set
		    {
		        _IsQuickDoc = value;
		        MarkColumnModified("IsQuickDoc");
		    }
		}

        [Column]
        public bool ViewOrder
		{
		    get
		    {
		        return _ViewOrder;
		    }
		    set
		    {
		        _ViewOrder = value;
		        MarkColumnModified("ViewOrder");
		    }
		}

        [Column]
        public System.Nullable<bool> SplitToRecipients
		{
		    get
		    {
		        return _SplitToRecipients;
		    }
		    set
		    {
		        _SplitToRecipients = value;
		        MarkColumnModified("SplitToRecipients");
		    }
		}

        [Column]
        public System.Nullable<bool> AddRecipientsFromSubItems
		{
		    get
		    {
		        return _AddRecipientsFromSubItems;
		    }
		    set
		    {
		        _AddRecipientsFromSubItems = value;
		        MarkColumnModified("AddRecipientsFromSubItems");
		    }
		}

        [Column]
        public string SplitBookmark
		{
		    get
		    {
		        return _SplitBookmark;
		    }
		    set
		    {
		        _SplitBookmark = value;
		        MarkColumnModified("SplitBookmark");
		    }
		}

        [Column]
        public bool CloseToAllRecipients
		{
		    get
		    {
		        return _CloseToAllRecipients;
		    }
		    set
		    {
		        _CloseToAllRecipients = value;
		        MarkColumnModified("CloseToAllRecipients");
		    }
		}

        [Column]
        public string ProcessManagers
		{
		    get
		    {
		        return _ProcessManagers;
		    }
		    set
		    {
		        _ProcessManagers = value;
		        MarkColumnModified("ProcessManagers");
		    }
		}

        [Column]
        public string ClientFlags
		{
		    get
		    {
		        return _ClientFlags;
		    }
		    set
		    {
		        _ClientFlags = value;
		        MarkColumnModified("ClientFlags");
		    }
		}

        [Column]
        public int Duration
		{
		    get
		    {
		        return _Duration;
		    }
		    set
		    {
		        _Duration = value;
		        // Assigning 0 here still reports the column, because the setter never compares
		        // values.
		        MarkColumnModified("Duration");
		    }
		}

        [Column]
        public System.Nullable<int> TemplateType
		{
		    get
		    {
		        return _TemplateType;
		    }
		    set
		    {
		        _TemplateType = value;
		        MarkColumnModified("TemplateType");
		    }
		}

        [Column]
        public bool OpenInEditMode
		{
		    get
		    {
		        return _OpenInEditMode;
		    }
		    set
		    {
		        _OpenInEditMode = value;
		        MarkColumnModified("OpenInEditMode");
		    }
		}

        [Column]
        public string Workflow
		{
		    get
		    {
		        return _Workflow;
		    }
		    set
		    {
		        _Workflow = value;
		        MarkColumnModified("Workflow");
		    }
		}

        [Column]
        public string LockItemAtStatus
		{
		    get
		    {
		        return _LockItemAtStatus;
		    }
		    set
		    {
		        _LockItemAtStatus = value;
		        // This is the last of the sixty mapped columns. The string passed must match the
		        // column name in ABTemplates exactly, since that text is all MarkColumnModified
		        // receives.
		        MarkColumnModified("LockItemAtStatus");
		    }
		}

	}
}
