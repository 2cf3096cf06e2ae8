/*
 * Maps database tables to NPoco record classes, one class per table, each deriving from
 * SelraNiaDB.Record of itself. TableName names the table, PrimaryKey names the key column or
 * columns, and ExplicitColumns limits mapping to properties marked with Column. Every property
 * keeps its value in a private backing field. Every setter stores the new value and then calls
 * MarkColumnModified with the mapped column name. Code that loads or saves these rows works
 * through the properties, so that MarkColumnModified runs with each assignment.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using TypeLite;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
/// <summary>
/// RPTReport maps RPTReports with ReportID as key. The PrimaryKey attribute gives no AutoIncrement
/// setting, so NPoco's default of true applies: the database is expected to generate ReportID on
/// insert.
/// </summary>
[TableName("RPTReports")]
[PrimaryKey("ReportID")]
[ExplicitColumns]
public class RPTReport : SelraNiaDB.Record<RPTReport> {
/// <summary>
/// A public parameterless constructor lets NPoco create an empty instance and then assign each
/// mapped column through the property setters.
/// </summary>
public RPTReport() {
}

/// <summary>
/// The backing fields are private and are only assigned inside setters, so any assignment made to a
/// field directly would skip the MarkColumnModified call that the matching property makes.
/// </summary>
private long _ReportID;
private string _Name;
private long _AccountID;
private long _UserID;
private string _Layout;
/// <summary>
/// QueryID is nullable, so a report can hold no query, and null is carried as a database NULL
/// rather than as zero.
/// </summary>
private System.Nullable<long> _QueryID;
private string _Description;
private string _Version;
private bool _IsPublic;
/// <summary>
/// CreationDate is a non-nullable DateTime, so a newly constructed RPTReport holds
/// DateTime.MinValue here until the setter is called. IsPublic likewise starts as false.
/// </summary>
private System.DateTime _CreationDate;

[Column]
public long ReportID {
get {return _ReportID;}
// The literal "ReportID" matches the property name because the Column attribute carries no
// argument and so maps under the property name. Renaming the property without changing this
// literal would report a name that no longer matches the mapped column.
set {_ReportID = value; MarkColumnModified("ReportID"); }
}

[Column]
public string Name {
get {return _Name;}
set {_Name = value; MarkColumnModified("Name"); }
}

[Column]
public long AccountID {
get {return _AccountID;}
set {_AccountID = value; MarkColumnModified("AccountID"); }
}

[Column]
public long UserID {
get {return _UserID;}
set {_UserID = value; MarkColumnModified("UserID"); }
}

[Column]
public string Layout {
get {return _Layout;}
set {_Layout = value; MarkColumnModified("Layout"); }
}

[Column]
public System.Nullable<long> QueryID {
get {return _QueryID;}
// Assigning null still calls MarkColumnModified("QueryID"), so clearing the value goes through the
// same path as setting a number.
set {_QueryID = value; MarkColumnModified("QueryID"); }
}

[Column]
public string Description {
get {return _Description;}
set {_Description = value; MarkColumnModified("Description"); }
}

[Column]
public string Version {
get {return _Version;}
set {_Version = value; MarkColumnModified("Version"); }
}

[Column]
public bool IsPublic {
get {return _IsPublic;}
// Setting false calls MarkColumnModified as well, even though false is also the field's default
// value.
set {_IsPublic = value; MarkColumnModified("IsPublic"); }
}

[Column]
public System.DateTime CreationDate {
get {return _CreationDate;}
// The setter does not compare the new value with the old one. Assigning the same CreationDate
// again still calls MarkColumnModified.
set {_CreationDate = value; MarkColumnModified("CreationDate"); }
}

}
/// <summary>
/// Two columns keyed by an int. AutoIncrement=false means the caller must supply PrincipalType
/// before insert, since the database will not generate it. The same int key plus description shape
/// repeats in the other lookup classes further down.
/// </summary>
[TableName("LUPrincipals_PrincipalType")]
[PrimaryKey("PrincipalType", AutoIncrement=false)]
[ExplicitColumns]
public class LUPrincipals_PrincipalType : SelraNiaDB.Record<LUPrincipals_PrincipalType> {
public LUPrincipals_PrincipalType() {
}

/// <summary>
/// The int key defaults to 0 on a new instance, and with AutoIncrement off that 0 would be used as
/// the key unless it is set first.
/// </summary>
private int _PrincipalType;
private string _PrincipalTypeDesc;

[Column]
public int PrincipalType {
get {return _PrincipalType;}
set {_PrincipalType = value; MarkColumnModified("PrincipalType"); }
}

[Column]
public string PrincipalTypeDesc {
get {return _PrincipalTypeDesc;}
set {_PrincipalTypeDesc = value; MarkColumnModified("PrincipalTypeDesc"); }
}

}
/// <summary>
/// Same int key plus description shape as LUPrincipals_PrincipalType, with the caller supplying the
/// AccessRight key on insert.
/// </summary>
[TableName("LUReportPrincipals_AccessRight")]
[PrimaryKey("AccessRight", AutoIncrement=false)]
[ExplicitColumns]
public class LUReportPrincipals_AccessRight : SelraNiaDB.Record<LUReportPrincipals_AccessRight> {
public LUReportPrincipals_AccessRight() {
}

private int _AccessRight;
private string _AccessRightDesc;

[Column]
public int AccessRight {
get {return _AccessRight;}
set {_AccessRight = value; MarkColumnModified("AccessRight"); }
}

[Column]
public string AccessRightDesc {
get {return _AccessRightDesc;}
set {_AccessRightDesc = value; MarkColumnModified("AccessRightDesc"); }
}

}
/// <summary>
/// The key is composite: NPoco reads the comma-separated list "ReportID, PrincipalID" as two key
/// columns. Both must therefore be set to pick out one row, and neither is generated by the
/// database.
/// </summary>
[TableName("RPTReportRights")]
[PrimaryKey("ReportID, PrincipalID", AutoIncrement=false)]
[ExplicitColumns]
public class RPTReportRight : SelraNiaDB.Record<RPTReportRight> {
public RPTReportRight() {
}

private long _ReportID;
private long _PrincipalID;
/// <summary>
/// AccessRight is a nullable int, so a rights row may exist for a report and principal pair while
/// holding no right value.
/// </summary>
private System.Nullable<int> _AccessRight;

[Column]
public long ReportID {
get {return _ReportID;}
// Changing ReportID or PrincipalID on a loaded row changes part of its composite key, not just an
// ordinary data column.
set {_ReportID = value; MarkColumnModified("ReportID"); }
}

[Column]
public long PrincipalID {
get {return _PrincipalID;}
set {_PrincipalID = value; MarkColumnModified("PrincipalID"); }
}

[Column]
public System.Nullable<int> AccessRight {
get {return _AccessRight;}
// Null is a valid value here and is passed through unchanged, with MarkColumnModified still called
// for "AccessRight".
set {_AccessRight = value; MarkColumnModified("AccessRight"); }
}

}
/// <summary>
/// Keyed by ReportTypeType with AutoIncrement=false, following the same two-column lookup shape as
/// the classes above.
/// </summary>
[TableName("LUReports_ReportType")]
[PrimaryKey("ReportTypeType", AutoIncrement=false)]
[ExplicitColumns]
public class LUReports_ReportType : SelraNiaDB.Record<LUReports_ReportType> {
public LUReports_ReportType() {
}

private int _ReportTypeType;
private string _ReportTypeDesc;

[Column]
public int ReportTypeType {
get {return _ReportTypeType;}
set {_ReportTypeType = value; MarkColumnModified("ReportTypeType"); }
}

[Column]
public string ReportTypeDesc {
get {return _ReportTypeDesc;}
set {_ReportTypeDesc = value; MarkColumnModified("ReportTypeDesc"); }
}

}
/// <summary>
/// ABFieldsLabel declares TableName and ExplicitColumns but no PrimaryKey attribute. Its ID is a
/// plain long column, mapped the same way as TemplateID and FieldID.
/// </summary>
[TableName("ABFieldsLabels")]
[ExplicitColumns]
public class ABFieldsLabel : SelraNiaDB.Record<ABFieldsLabel> {
public ABFieldsLabel() {
}

private long _ID;
private long _TemplateID;
private long _FieldID;
private string _Name;
private string _Labels;
private string _ValuesLabels;

[Column]
public long ID {
get {return _ID;}
set {_ID = value; MarkColumnModified("ID"); }
}

[Column]
public long TemplateID {
get {return _TemplateID;}
set {_TemplateID = value; MarkColumnModified("TemplateID"); }
}

[Column]
public long FieldID {
get {return _FieldID;}
set {_FieldID = value; MarkColumnModified("FieldID"); }
}

[Column]
public string Name {
get {return _Name;}
set {_Name = value; MarkColumnModified("Name"); }
}

[Column]
public string Labels {
get {return _Labels;}
set {_Labels = value; MarkColumnModified("Labels"); }
}

[Column]
public string ValuesLabels {
get {return _ValuesLabels;}
set {_ValuesLabels = value; MarkColumnModified("ValuesLabels"); }
}

}
/// <summary>
/// BizRuleId is the key and uses NPoco's default AutoIncrement, as no setting is given.
/// BizRuleLanguage is a single byte and CompiledAssembly is a byte array column.
/// </summary>
[TableName("netsqlazman_BizRulesTable")]
[PrimaryKey("BizRuleId")]
[ExplicitColumns]
public class netsqlazman_BizRulesTable : SelraNiaDB.Record<netsqlazman_BizRulesTable> {
public netsqlazman_BizRulesTable() {
}

private int _BizRuleId;
private string _BizRuleSource;
private byte _BizRuleLanguage;
/// <summary>
/// The getter returns the stored array reference itself. Changing that array's contents afterwards
/// does not pass through the setter, so MarkColumnModified is not called for such changes.
/// </summary>
private byte[] _CompiledAssembly;

[Column]
public int BizRuleId {
get {return _BizRuleId;}
set {_BizRuleId = value; MarkColumnModified("BizRuleId"); }
}

[Column]
public string BizRuleSource {
get {return _BizRuleSource;}
set {_BizRuleSource = value; MarkColumnModified("BizRuleSource"); }
}

[Column]
public byte BizRuleLanguage {
get {return _BizRuleLanguage;}
set {_BizRuleLanguage = value; MarkColumnModified("BizRuleLanguage"); }
}

[Column]
public byte[] CompiledAssembly {
get {return _CompiledAssembly;}
set {_CompiledAssembly = value; MarkColumnModified("CompiledAssembly"); }
}

}
/// <summary>
/// Same int key plus description shape as the other AccessRight lookups, with the key supplied by
/// the caller on insert.
/// </summary>
[TableName("LUSearchPrincipals_AccessRight")]
[PrimaryKey("AccessRight", AutoIncrement=false)]
[ExplicitColumns]
public class LUSearchPrincipals_AccessRight : SelraNiaDB.Record<LUSearchPrincipals_AccessRight> {
public LUSearchPrincipals_AccessRight() {
}

private int _AccessRight;
private string _AccessRightDesc;

[Column]
public int AccessRight {
get {return _AccessRight;}
set {_AccessRight = value; MarkColumnModified("AccessRight"); }
}

[Column]
public string AccessRightDesc {
get {return _AccessRightDesc;}
set {_AccessRightDesc = value; MarkColumnModified("AccessRightDesc"); }
}

}
/// <summary>
/// RPTSavedSearch uses ID as its key with NPoco's default AutoIncrement. It is the one class here
/// whose property name differs from its column name.
/// </summary>
[TableName("RPTSavedSearches")]
[PrimaryKey("ID")]
[ExplicitColumns]
public class RPTSavedSearch : SelraNiaDB.Record<RPTSavedSearch> {
public RPTSavedSearch() {
}

private long _ID;
private string _Name;
/// <summary>
/// The backing field has two leading underscores because the property it backs is itself named
/// _Query.
/// </summary>
private string __Query;
private long _AccountID;

[Column]
public long ID {
get {return _ID;}
set {_ID = value; MarkColumnModified("ID"); }
}

[Column]
public string Name {
get {return _Name;}
set {_Name = value; MarkColumnModified("Name"); }
}

/// <summary>
/// Column("Query") maps the property _Query to the column Query. Unlike the other properties, the
/// mapping name comes from this argument rather than from the property name.
/// </summary>
[Column("Query")]
public string _Query {
get {return __Query;}
// MarkColumnModified receives "Query", the column name from the attribute, not the property name
// "_Query". This keeps it consistent with how the other setters pass their mapped column name.
set {__Query = value; MarkColumnModified("Query"); }
}

[Column]
public long AccountID {
get {return _AccountID;}
set {_AccountID = value; MarkColumnModified("AccountID"); }
}

}
/// <summary>
/// Keyed by SearchType with AutoIncrement=false, so the caller sets the key before insert.
/// </summary>
[TableName("LUSearches_SearchType")]
[PrimaryKey("SearchType", AutoIncrement=false)]
[ExplicitColumns]
public class LUSearches_SearchType : SelraNiaDB.Record<LUSearches_SearchType> {
public LUSearches_SearchType() {
}

private int _SearchType;
private string _SearchTypeDesc;

[Column]
public int SearchType {
get {return _SearchType;}
set {_SearchType = value; MarkColumnModified("SearchType"); }
}

[Column]
public string SearchTypeDesc {
get {return _SearchTypeDesc;}
set {_SearchTypeDesc = value; MarkColumnModified("SearchTypeDesc"); }
}

}
/// <summary>
/// UsersDemo is keyed by an int UserID with NPoco's default AutoIncrement. Password is stored as a
/// byte array column and FullName and OtherFields as strings.
/// </summary>
[TableName("UsersDemo")]
[PrimaryKey("UserID")]
[ExplicitColumns]
public class UsersDemo : SelraNiaDB.Record<UsersDemo> {
public UsersDemo() {
}

private int _UserID;
private string _UserName;
private byte[] _Password;
private string _FullName;
private string _OtherFields;

[Column]
public int UserID {
get {return _UserID;}
set {_UserID = value; MarkColumnModified("UserID"); }
}

[Column]
public string UserName {
get {return _UserName;}
set {_UserName = value; MarkColumnModified("UserName"); }
}

[Column]
public byte[] Password {
get {return _Password;}
// As with other array properties, the setter keeps the caller's array reference. Later changes to
// that array's contents do not call MarkColumnModified.
set {_Password = value; MarkColumnModified("Password"); }
}

[Column]
public string FullName {
get {return _FullName;}
set {_FullName = value; MarkColumnModified("FullName"); }
}

[Column]
public string OtherFields {
get {return _OtherFields;}
set {_OtherFields = value; MarkColumnModified("OtherFields"); }
}

}
/// <summary>
/// Keyed by Usage with AutoIncrement=false, in the same two-column lookup shape.
/// </summary>
[TableName("LUTemplateFields_Usage")]
[PrimaryKey("Usage", AutoIncrement=false)]
[ExplicitColumns]
public class LUTemplateFields_Usage : SelraNiaDB.Record<LUTemplateFields_Usage> {
public LUTemplateFields_Usage() {
}

private int _Usage;
private string _UsageDesc;

[Column]
public int Usage {
get {return _Usage;}
set {_Usage = value; MarkColumnModified("Usage"); }
}

[Column]
public string UsageDesc {
get {return _UsageDesc;}
set {_UsageDesc = value; MarkColumnModified("UsageDesc"); }
}

}
/// <summary>
/// Keyed by AccessRight with AutoIncrement=false, using the same shape as the report and search
/// AccessRight lookups.
/// </summary>
[TableName("LUTemplateRights_AccessRight")]
[PrimaryKey("AccessRight", AutoIncrement=false)]
[ExplicitColumns]
public class LUTemplateRights_AccessRight : SelraNiaDB.Record<LUTemplateRights_AccessRight> {
public LUTemplateRights_AccessRight() {
}

private int _AccessRight;
private string _AccessRightDesc;

[Column]
public int AccessRight {
get {return _AccessRight;}
set {_AccessRight = value; MarkColumnModified("AccessRight"); }
}

[Column]
public string AccessRightDesc {
get {return _AccessRightDesc;}
set {_AccessRightDesc = value; MarkColumnModified("AccessRightDesc"); }
}

}
/// <summary>
/// Keyed by ClientType with AutoIncrement=false, in the same two-column shape.
/// </summary>
[TableName("LUUsers_ClientType")]
[PrimaryKey("ClientType", AutoIncrement=false)]
[ExplicitColumns]
public class LUUsers_ClientType : SelraNiaDB.Record<LUUsers_ClientType> {
public LUUsers_ClientType() {
}

private int _ClientType;
private string _ClientTypeDesc;

[Column]
public int ClientType {
get {return _ClientType;}
set {_ClientType = value; MarkColumnModified("ClientType"); }
}

[Column]
public string ClientTypeDesc {
get {return _ClientTypeDesc;}
set {_ClientTypeDesc = value; MarkColumnModified("ClientTypeDesc"); }
}

}
/// <summary>
/// ABAttachmentLock uses LockID as its key with NPoco's default AutoIncrement. AttachID,
/// PrincipalID and DelegateID are non-nullable longs, so each starts at 0 until set.
/// </summary>
[TableName("ABAttachmentLocks")]
[PrimaryKey("LockID")]
[ExplicitColumns]
public class ABAttachmentLock : SelraNiaDB.Record<ABAttachmentLock> {
public ABAttachmentLock() {
}

private long _LockID;
private long _AttachID;
private long _PrincipalID;
private long _DelegateID;
private System.Nullable<System.DateTime> _LockedOn;

[Column]
public long LockID {
get {return _LockID;}
set {_LockID = value; MarkColumnModified("LockID"); }
}

[Column]
public long AttachID {
get {return _AttachID;}
set {_AttachID = value; MarkColumnModified("AttachID"); }
}

[Column]
public long PrincipalID {
get {return _PrincipalID;}
set {_PrincipalID = value; MarkColumnModified("PrincipalID"); }
}

[Column]
public long DelegateID {
get {return _DelegateID;}
set {_DelegateID = value; MarkColumnModified("DelegateID"); }
}

[Column]
public System.Nullable<System.DateTime> LockedOn {
get {return _LockedOn;}
// LockedOn is nullable, so a lock row can hold no timestamp. Setting null here still calls
// MarkColumnModified.
set {_LockedOn = value; MarkColumnModified("LockedOn"); }
}

}
/// <summary>
/// Both columns together form the key and there are no other columns. A row is therefore identified
/// entirely by its ItemId and MemberOfItemId pair, and neither value is generated by the database.
/// </summary>
[TableName("netsqlazman_ItemsHierarchyTable")]
[PrimaryKey("ItemId, MemberOfItemId", AutoIncrement=false)]
[ExplicitColumns]
public class netsqlazman_ItemsHierarchyTable : SelraNiaDB.Record<netsqlazman_ItemsHierarchyTable> {
public netsqlazman_ItemsHierarchyTable() {
}

private int _ItemId;
private int _MemberOfItemId;

[Column]
public int ItemId {
get {return _ItemId;}
set {_ItemId = value; MarkColumnModified("ItemId"); }
}

[Column]
public int MemberOfItemId {
get {return _MemberOfItemId;}
set {_MemberOfItemId = value; MarkColumnModified("MemberOfItemId"); }
}

}
/// <summary>
/// Keyed by UserType with AutoIncrement=false, in the same two-column lookup shape.
/// </summary>
[TableName("LUUsers_UserType")]
[PrimaryKey("UserType", AutoIncrement=false)]
[ExplicitColumns]
public class LUUsers_UserType : SelraNiaDB.Record<LUUsers_UserType> {
public LUUsers_UserType() {
}

private int _UserType;
private string _UserTypeDesc;

[Column]
public int UserType {
get {return _UserType;}
set {_UserType = value; MarkColumnModified("UserType"); }
}

[Column]
public string UserTypeDesc {
get {return _UserTypeDesc;}
set {_UserTypeDesc = value; MarkColumnModified("UserTypeDesc"); }
}

}
/// <summary>
/// TableVersion is keyed by the string TableName with AutoIncrement=false, so the name must be set
/// before insert.
/// </summary>
[TableName("TableVersion")]
[PrimaryKey("TableName", AutoIncrement=false)]
[ExplicitColumns]
public class TableVersion : SelraNiaDB.Record<TableVersion> {
public TableVersion() {
}

private string _TableName;
/// <summary>
/// Version is a non-nullable Guid, so this column cannot hold NULL through this class.
/// </summary>
private System.Guid _Version;

[Column]
public string TableName {
get {return _TableName;}
set {_TableName = value; MarkColumnModified("TableName"); }
}

[Column]
public System.Guid Version {
get {return _Version;}
// The setter calls MarkColumnModified("Version") whenever it is assigned, even if the new Guid
// equals the old one.
set {_Version = value; MarkColumnModified("Version"); }
}

}
/// <summary>
/// The key is the three columns LogDateTime, InstanceGuid and OperationCounter. All three must be
/// set to identify a row, and AutoIncrement=false means none of them is generated on insert.
/// </summary>
[TableName("netsqlazman_LogTable")]
[PrimaryKey("LogDateTime, InstanceGuid, OperationCounter", AutoIncrement=false)]
[ExplicitColumns]
public class netsqlazman_LogTable : SelraNiaDB.Record<netsqlazman_LogTable> {
public netsqlazman_LogTable() {
}

/// <summary>
/// LogId is mapped as an ordinary int column and is not part of the key declared above.
/// </summary>
private int _LogId;
private System.DateTime _LogDateTime;
private string _WindowsIdentity;
private string _SqlIdentity;
private string _MachineName;
private System.Guid _InstanceGuid;
/// <summary>
/// TransactionGuid is the only nullable column in this class. The other Guid, the DateTime and the
/// ints default to their zero values on a new instance.
/// </summary>
private System.Nullable<System.Guid> _TransactionGuid;
private int _OperationCounter;
private string _ENSType;
private string _ENSDescription;
private string _LogType;

[Column]
public int LogId {
get {return _LogId;}
set {_LogId = value; MarkColumnModified("LogId"); }
}

[Column]
public System.DateTime LogDateTime {
get {return _LogDateTime;}
set {_LogDateTime = value; MarkColumnModified("LogDateTime"); }
}

[Column]
public string WindowsIdentity {
get {return _WindowsIdentity;}
set {_WindowsIdentity = value; MarkColumnModified("WindowsIdentity"); }
}

[Column]
public string SqlIdentity {
get {return _SqlIdentity;}
set {_SqlIdentity = value; MarkColumnModified("SqlIdentity"); }
}

[Column]
public string MachineName {
get {return _MachineName;}
set {_MachineName = value; MarkColumnModified("MachineName"); }
}

[Column]
public System.Guid InstanceGuid {
get {return _InstanceGuid;}
set {_InstanceGuid = value; MarkColumnModified("InstanceGuid"); }
}

[Column]
public System.Nullable<System.Guid> TransactionGuid {
get {return _TransactionGuid;}
set {_TransactionGuid = value; MarkColumnModified("TransactionGuid"); }
}

[Column]
public int OperationCounter {
get {return _OperationCounter;}
// OperationCounter is part of the composite key, so changing it on a loaded row changes the row's
// identity.
set {_OperationCounter = value; MarkColumnModified("OperationCounter"); }
}

[Column]
public string ENSType {
get {return _ENSType;}
set {_ENSType = value; MarkColumnModified("ENSType"); }
}

[Column]
public string ENSDescription {
get {return _ENSDescription;}
set {_ENSDescription = value; MarkColumnModified("ENSDescription"); }
}

[Column]
public string LogType {
get {return _LogType;}
set {_LogType = value; MarkColumnModified("LogType"); }
}

}
/// <summary>
/// ABDoc is keyed by DocID with NPoco's default AutoIncrement. Apart from DocID, its value-type
/// columns are declared nullable, so a new instance holds null in each of them until they are set.
/// </summary>
[TableName("ABDocs")]
[PrimaryKey("DocID")]
[ExplicitColumns]
public class ABDoc : SelraNiaDB.Record<ABDoc> {
public ABDoc() {
}

private long _DocID;
private System.Nullable<int> _DocType;
private System.Nullable<int> _TStamp;
private System.Nullable<int> _DetailsTStamp;
private System.Nullable<System.DateTime> _CreatedOn;
private System.Nullable<long> _CreatedBy;
private System.Nullable<long> _FromUser;
private System.Nullable<long> _CreatedByDelegate;
private System.Nullable<System.DateTime> _ModifiedOn;
private System.Nullable<long> _ModifiedBy;
private string _Properties;
private string _Subject;
private string _DescriptionText;
private string _DescriptionHtml;
private string _Reference;
private System.Nullable<int> _Priority;
private System.Nullable<System.DateTime> _InitiatorReminder;
private System.Nullable<bool> _InitiatorReminderSent;
private System.Nullable<System.DateTime> _PublishedDate;
private System.Nullable<System.DateTime> _StartDate;
private System.Nullable<int> _Status;
private System.Nullable<long> _CustomTemplateID;
private System.Nullable<int> _Flags;
private System.Nullable<int> _MailOptionKey;
private System.Nullable<int> _DelegatePrivacy;
private System.Nullable<bool> _Routed;
private System.Nullable<int> _AttachmentCount;
private System.Nullable<bool> _HideFromAncestors;
private System.Nullable<bool> _HideFromParentRecipient;
/// <summary>
/// ActualWorkDuration is a nullable double, so a missing duration stays distinct from a duration of
/// zero.
/// </summary>
private System.Nullable<double> _ActualWorkDuration;

[Column]
public long DocID {
get {return _DocID;}
// DocID is the only non-nullable value-type property in ABDoc and starts at 0 on a new instance.
set {_DocID = value; MarkColumnModified("DocID"); }
}

[Column]
public System.Nullable<int> DocType {
get {return _DocType;}
set {_DocType = value; MarkColumnModified("DocType"); }
}

[Column]
public System.Nullable<int> TStamp {
get {return _TStamp;}
set {_TStamp = value; MarkColumnModified("TStamp"); }
}

[Column]
public System.Nullable<int> DetailsTStamp {
get {return _DetailsTStamp;}
set {_DetailsTStamp = value; MarkColumnModified("DetailsTStamp"); }
}

[Column]
public System.Nullable<System.DateTime> CreatedOn {
get {return _CreatedOn;}
set {_CreatedOn = value; MarkColumnModified("CreatedOn"); }
}

[Column]
public System.Nullable<long> CreatedBy {
get {return _CreatedBy;}
set {_CreatedBy = value; MarkColumnModified("CreatedBy"); }
}

[Column]
public System.Nullable<long> FromUser {
get {return _FromUser;}
set {_FromUser = value; MarkColumnModified("FromUser"); }
}

[Column]
public System.Nullable<long> CreatedByDelegate {
get {return _CreatedByDelegate;}
set {_CreatedByDelegate = value; MarkColumnModified("CreatedByDelegate"); }
}

[Column]
public System.Nullable<System.DateTime> ModifiedOn {
get {return _ModifiedOn;}
set {_ModifiedOn = value; MarkColumnModified("ModifiedOn"); }
}

[Column]
public System.Nullable<long> ModifiedBy {
get {return _ModifiedBy;}
set {_ModifiedBy = value; MarkColumnModified("ModifiedBy"); }
}

[Column]
public string Properties {
get {return _Properties;}
set {_Properties = value; MarkColumnModified("Properties"); }
}

[Column]
public string Subject {
get {return _Subject;}
set {_Subject = value; MarkColumnModified("Subject"); }
}

[Column]
public string DescriptionText {
get {return _DescriptionText;}
set {_DescriptionText = value; MarkColumnModified("DescriptionText"); }
}

[Column]
public string DescriptionHtml {
get {return _DescriptionHtml;}
set {_DescriptionHtml = value; MarkColumnModified("DescriptionHtml"); }
}

[Column]
public string Reference {
get {return _Reference;}
set {_Reference = value; MarkColumnModified("Reference"); }
}

[Column]
public System.Nullable<int> Priority {
get {return _Priority;}
set {_Priority = value; MarkColumnModified("Priority"); }
}

[Column]
public System.Nullable<System.DateTime> InitiatorReminder {
get {return _InitiatorReminder;}
set {_InitiatorReminder = value; MarkColumnModified("InitiatorReminder"); }
}

[Column]
public System.Nullable<bool> InitiatorReminderSent {
get {return _InitiatorReminderSent;}
set {_InitiatorReminderSent = value; MarkColumnModified("InitiatorReminderSent"); }
}

[Column]
public System.Nullable<System.DateTime> PublishedDate {
get {return _PublishedDate;}
set {_PublishedDate = value; MarkColumnModified("PublishedDate"); }
}

[Column]
public System.Nullable<System.DateTime> StartDate {
get {return _StartDate;}
set {_StartDate = value; MarkColumnModified("StartDate"); }
}

[Column]
public System.Nullable<int> Status {
get {return _Status;}
set {_Status = value; MarkColumnModified("Status"); }
}

[Column]
public System.Nullable<long> CustomTemplateID {
get {return _CustomTemplateID;}
set {_CustomTemplateID = value; MarkColumnModified("CustomTemplateID"); }
}

[Column]
public System.Nullable<int> Flags {
get {return _Flags;}
set {_Flags = value; MarkColumnModified("Flags"); }
}

[Column]
public System.Nullable<int> MailOptionKey {
get {return _MailOptionKey;}
set {_MailOptionKey = value; MarkColumnModified("MailOptionKey"); }
}

[Column]
public System.Nullable<int> DelegatePrivacy {
get {return _DelegatePrivacy;}
set {_DelegatePrivacy = value; MarkColumnModified("DelegatePrivacy"); }
}

[Column]
public System.Nullable<bool> Routed {
get {return _Routed;}
set {_Routed = value; MarkColumnModified("Routed"); }
}

[Column]
public System.Nullable<int> AttachmentCount {
get {return _AttachmentCount;}
set {_AttachmentCount = value; MarkColumnModified("AttachmentCount"); }
}

[Column]
public System.Nullable<bool> HideFromAncestors {
get {return _HideFromAncestors;}
set {_HideFromAncestors = value; MarkColumnModified("HideFromAncestors"); }
}

[Column]
public System.Nullable<bool> HideFromParentRecipient {
get {return _HideFromParentRecipient;}
set {_HideFromParentRecipient = value; MarkColumnModified("HideFromParentRecipient"); }
}

[Column]
public System.Nullable<double> ActualWorkDuration {
get {return _ActualWorkDuration;}
// As with every setter in this file, the value is stored first and MarkColumnModified is then
// called with the matching column name, here "ActualWorkDuration".
set {_ActualWorkDuration = value; MarkColumnModified("ActualWorkDuration"); }
}

}
}
