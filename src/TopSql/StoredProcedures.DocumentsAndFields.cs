using System;
using System.Data;
using NPoco;
using System.CodeDom.Compiler;
using System.Data.SqlClient;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	public static partial class StoredProcedures
	{
		
		public static partial class SelraNia
		{
            public static Sql GetCustomFieldsByKeyFields(long? docID, long? typeID, DateTime? startDate, DateTime? endDate, string dateField, bool? duplicatesIncludeSubject)
            {
                return Sql.Builder
                    .Append(";exec dbo.[GetCustomFieldsByKeyFields] @DocID, @TypeID, @StartDate, @EndDate, @DateField, @DuplicatesIncludeSubject",
                    new { DocID = docID, TypeID = typeID, StartDate = startDate, EndDate = endDate, DateField = dateField, DuplicatesIncludeSubject = duplicatesIncludeSubject});
            }

            /// <summary>
            /// A null argument reaches the procedure as NULL rather than being left out, so its
            /// declared defaults never apply. excludeList is sent as one string.
            /// </summary>
            public static Sql PublishDoc(long? docID, int? itemStatus, int? userStatus, string excludeList)
            {
                return Sql.Builder
                    .Append(";exec dbo.[PublishDoc] @docID, @itemStatus, @userStatus, @excludeList",
                    new { docID = docID, itemStatus = itemStatus, userStatus = userStatus, excludeList = excludeList});
            }

            public static Sql DeleteTemplateRights(long? templateID, long? ownerID, long? systemAllID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DeleteTemplateRights] @TemplateID, @OwnerID, @SystemAllID",
                    new { TemplateID = templateID, OwnerID = ownerID, SystemAllID = systemAllID});
            }

            public static Sql ParentUpdateStatusBySubDocID(long? subdocID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[ParentUpdateStatusBySubDocID] @SubdocID",
                    new { SubdocID = subdocID});
            }

            /// <summary>
            /// Several ids travel in one string. The procedure, not this code, splits them, so the
            /// string must be in the form the procedure parses.
            /// </summary>
            public static Sql UpdateDocsTStamp(string docIDs)
            {
                return Sql.Builder
                    .Append(";exec dbo.[UpdateDocsTStamp] @docIDs",
                    new { docIDs = docIDs});
            }

            public static Sql AddActivity(long? entityID, long? accountID, long? delegateID, string jobTitle, int? activityType, string description, string richDescription, string paramsXML, long? transactionID, out SqlParameter activityID)
            {
                // The caller keeps this object and reads Value only after running the returned
                // Sql. A NULL written by the procedure shows up as DBNull.Value. A SqlParameter
                // can sit in only one command at a time, so a new one is made on each call.
                activityID = new SqlParameter("@activityID", SqlDbType.BigInt);
                // Both this direction and the out keyword in the text are needed. If either is
                // missing, the value written by the procedure never reaches Value.
                activityID.Direction = ParameterDirection.Output;
                return Sql.Builder
                    .Append(";exec dbo.[AddActivity] @entityID, @accountID, @delegateID, @jobTitle, @activityType, @description, @richDescription, @paramsXML, @transactionID, @activityID out",
                    new { entityID = entityID, accountID = accountID, delegateID = delegateID, jobTitle = jobTitle, activityType = activityType, description = description, richDescription = richDescription, paramsXML = paramsXML, transactionID = transactionID, activityID = activityID});
            }

            public static Sql EditUrlAttachment(long? principalID, long? docID, long? attachID, string url, string name)
            {
                return Sql.Builder
                    .Append(";exec dbo.[EditUrlAttachment] @PrincipalID, @DocID, @AttachID, @Url, @Name",
                    new { PrincipalID = principalID, DocID = docID, AttachID = attachID, Url = url, Name = name});
            }

            public static Sql UpdateGroupMembersRelationsForGroup(long? groupID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[UpdateGroupMembersRelationsForGroup] @groupID",
                    new { groupID = groupID});
            }

            /// <summary>
            /// A null filterEmpty is sent as NULL, not as false.
            /// </summary>
            public static Sql GetUserFolders(long? principalID, bool? filterEmpty)
            {
                return Sql.Builder
                    .Append(";exec dbo.[GetUserFolders] @PrincipalID, @FilterEmpty",
                    new { PrincipalID = principalID, FilterEmpty = filterEmpty});
            }

            public static Sql DocSetProperties(long? docID, string properties)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocSetProperties] @docID, @properties",
                    new { docID = docID, properties = properties});
            }

            public static Sql DASHGetPerformingDelegates(long? principalID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DASHGetPerformingDelegates] @PrincipalID",
                    new { PrincipalID = principalID});
            }

            /// <summary>
            /// The three id lists are separate strings. A null sent is passed as NULL, not false.
            /// </summary>
            public static Sql DistributionSetReminderSent(string docIDs, string userIDs, string accountIDs, bool? sent)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DistributionSetReminderSent] @DocIDs, @UserIDs, @AccountIDs, @Sent",
                    new { DocIDs = docIDs, UserIDs = userIDs, AccountIDs = accountIDs, Sent = sent});
            }

            /// <summary>
            /// principalIDs is one string that can name several principals. Both option values are
            /// sent as bigint.
            /// </summary>
            public static Sql SetUserNotificationOptions(string principalIDs, long? notificationOptions, long? documentsNotificationOptions, string emailAddress)
            {
                return Sql.Builder
                    .Append(";exec dbo.[SetUserNotificationOptions] @PrincipalIDs, @NotificationOptions, @DocumentsNotificationOptions, @EmailAddress",
                    new { PrincipalIDs = principalIDs, NotificationOptions = notificationOptions, DocumentsNotificationOptions = documentsNotificationOptions, EmailAddress = emailAddress});
            }

            public static Sql GetListValues(long? listID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[GetListValues] @ListID",
                    new { ListID = listID});
            }

            /// <summary>
            /// All ids in docIDs share the one userID and accountID pair.
            /// </summary>
            public static Sql DocFirstAccessByDelegate(string docIDs, long? userID, long? accountID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocFirstAccessByDelegate] @docIDs, @userID, @accountID",
                    new { docIDs = docIDs, userID = userID, accountID = accountID});
            }

            /// <summary>
            /// DateTime values are sent without any conversion of their Kind, so local and UTC
            /// values are not told apart.
            /// </summary>
            public static Sql UsageSystemPerUser(DateTime? fromdate, DateTime? tilldate, string department, long? subDomainID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[UsageSystemPerUser] @fromdate, @tilldate, @department, @SubDomainID",
                    new { fromdate = fromdate, tilldate = tilldate, department = department, SubDomainID = subDomainID});
            }

            /// <summary>
            /// This has the same signature as RemoveDocUsers, so calling the wrong one still
            /// compiles. Only the procedure name tells them apart.
            /// </summary>
            public static Sql UpdateDocUsers(long? docID, long? modifiedBy, string userString, int? userAccessRight)
            {
                return Sql.Builder
                    .Append(";exec dbo.[UpdateDocUsers] @docID, @modifiedBy, @userString, @userAccessRight",
                    new { docID = docID, modifiedBy = modifiedBy, userString = userString, userAccessRight = userAccessRight});
            }

            /// <summary>
            /// dirtyState is applied to every id in docIDs, and null is sent as NULL.
            /// </summary>
            public static Sql DocToggleDirtyState(long? userID, long? accountID, string docIDs, bool? dirtyState)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocToggleDirtyState] @userID, @accountID, @docIDs, @dirtyState",
                    new { userID = userID, accountID = accountID, docIDs = docIDs, dirtyState = dirtyState});
            }

            public static Sql RemoveDocUsers(long? docID, long? modifiedBy, string userString, int? userAccessRight)
            {
                return Sql.Builder
                    .Append(";exec dbo.[RemoveDocUsers] @docID, @modifiedBy, @userString, @userAccessRight",
                    new { docID = docID, modifiedBy = modifiedBy, userString = userString, userAccessRight = userAccessRight});
            }

            /// <summary>
            /// reminderRecipients is a DateTime and is passed as such. updateMask is sent unchanged
            /// for the procedure to read.
            /// </summary>
            public static Sql DocUpdateSettings(long? docID, long? principalID, bool? notifyModified, bool? notifyClosed, bool? notifyClosedByOtherRecipients, string notifyTypes, DateTime? reminderRecipients, int? updateMask, DateTime? scheduledTo, string calendarReference)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocUpdateSettings] @DocID, @PrincipalID, @NotifyModified, @NotifyClosed, @NotifyClosedByOtherRecipients, @NotifyTypes, @ReminderRecipients, @UpdateMask, @ScheduledTo, @CalendarReference",
                    new { DocID = docID, PrincipalID = principalID, NotifyModified = notifyModified, NotifyClosed = notifyClosed, NotifyClosedByOtherRecipients = notifyClosedByOtherRecipients, NotifyTypes = notifyTypes, ReminderRecipients = reminderRecipients, UpdateMask = updateMask, ScheduledTo = scheduledTo, CalendarReference = calendarReference});
            }

            /// <summary>
            /// actualWorkDuration is a double, so it is sent as a SQL float.
            /// </summary>
            public static Sql CreatorSetStatus(long? docID, long? accountID, DateTime? statusDate, bool? isWorkWithLowerPermissions, double? actualWorkDuration, bool? forceSkipPendingApproval)
            {
                return Sql.Builder
                    .Append(";exec dbo.[CreatorSetStatus] @docID, @accountID, @statusDate, @isWorkWithLowerPermissions, @actualWorkDuration, @forceSkipPendingApproval",
                    new { docID = docID, accountID = accountID, statusDate = statusDate, isWorkWithLowerPermissions = isWorkWithLowerPermissions, actualWorkDuration = actualWorkDuration, forceSkipPendingApproval = forceSkipPendingApproval});
            }

            public static Sql DocumentSetDeletedState(string docIDs, long? principalID, DateTime? deletionDate)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocumentSetDeletedState] @docIDs, @principalID, @deletionDate",
                    new { docIDs = docIDs, principalID = principalID, deletionDate = deletionDate});
            }

            /// <summary>
            /// There are eighteen positional arguments, so one missing or swapped placeholder
            /// shifts every value after it. updateMask goes through unchanged.
            /// </summary>
            public static Sql DocUpdate(long? docID, string subject, string descriptionText, string descriptionHtml, string reference, int? flags, int? mailOptionKey, int? delegatePrivacy, long? fromUser, int? priority, DateTime? startDate, string properties, bool? hideFromAncestors, bool? hideFromParentRecipient, long? modifiedBy, DateTime? modifiedOn, DateTime? reminder, int? updateMask)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocUpdate] @DocID, @Subject, @DescriptionText, @DescriptionHtml, @Reference, @Flags, @MailOptionKey, @DelegatePrivacy, @FromUser, @Priority, @StartDate, @Properties, @HideFromAncestors, @HideFromParentRecipient, @ModifiedBy, @ModifiedOn, @Reminder, @UpdateMask",
                    new { DocID = docID, Subject = subject, DescriptionText = descriptionText, DescriptionHtml = descriptionHtml, Reference = reference, Flags = flags, MailOptionKey = mailOptionKey, DelegatePrivacy = delegatePrivacy, FromUser = fromUser, Priority = priority, StartDate = startDate, Properties = properties, HideFromAncestors = hideFromAncestors, HideFromParentRecipient = hideFromParentRecipient, ModifiedBy = modifiedBy, ModifiedOn = modifiedOn, Reminder = reminder, UpdateMask = updateMask});
            }

            public static Sql DocumentSetDirty(long? docID, long? userID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocumentSetDirty] @docID, @userID",
                    new { docID = docID, userID = userID});
            }

            /// <summary>
            /// Each of the target, source and current users comes paired with its own job string,
            /// in that order.
            /// </summary>
            public static Sql TransferDoc(long? docID, long? targetUser, string targetUserJob, long? sourceUser, string sourceUserJob, long? currentUser, string currentUserJob)
            {
                return Sql.Builder
                    .Append(";exec dbo.[TransferDoc] @DocID, @TargetUser, @TargetUserJob, @SourceUser, @SourceUserJob, @CurrentUser, @CurrentUserJob",
                    new { DocID = docID, TargetUser = targetUser, TargetUserJob = targetUserJob, SourceUser = sourceUser, SourceUserJob = sourceUserJob, CurrentUser = currentUser, CurrentUserJob = currentUserJob});
            }

            /// <summary>
            /// ForceUpdateStatus is cased differently from its neighbours. Only the placeholder and
            /// the property name have to match.
            /// </summary>
            public static Sql AddDocUsers(long? docID, long? modifiedBy, string userString, int? userAccessRight, int? status, long? folderID, DateTime? reminder, bool? forceUpdateStatus)
            {
                return Sql.Builder
                    .Append(";exec dbo.[AddDocUsers] @docID, @modifiedBy, @userString, @userAccessRight, @status, @folderID, @reminder, @ForceUpdateStatus",
                    new { docID = docID, modifiedBy = modifiedBy, userString = userString, userAccessRight = userAccessRight, status = status, folderID = folderID, reminder = reminder, ForceUpdateStatus = forceUpdateStatus});
            }

            public static Sql DocumentsCountInFolder(long? folderID, long? principalID, out SqlParameter count)
            {
                // count is declared Int, so its Value reads back as an int, not a long as the id
                // outputs here do.
                count = new SqlParameter("@count", SqlDbType.Int);
                count.Direction = ParameterDirection.Output;
                return Sql.Builder
                    .Append(";exec dbo.[DocumentsCountInFolder] @folderID, @principalID, @count out",
                    new { folderID = folderID, principalID = principalID, count = count});
            }

            public static Sql CopyAttachmentsByReference(long? principalID, long? delegateID, long? oldDocID, string newReference, string attachIDs)
            {
                return Sql.Builder
                    .Append(";exec dbo.[CopyAttachmentsByReference] @PrincipalID, @DelegateID, @OldDocID, @NewReference, @AttachIDs",
                    new { PrincipalID = principalID, DelegateID = delegateID, OldDocID = oldDocID, NewReference = newReference, AttachIDs = attachIDs});
            }

            /// <summary>
            /// roleMask and statusMask are passed as plain ints. DocumentsInFolderMultiStatus takes
            /// the status as a string instead.
            /// </summary>
            public static Sql DocumentsInFolder(long? userID, long? accountID, long? folderID, bool? showModifyOnly, int? roleMask, int? statusMask)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocumentsInFolder] @userID, @accountID, @folderID, @showModifyOnly, @roleMask, @statusMask",
                    new { userID = userID, accountID = accountID, folderID = folderID, showModifyOnly = showModifyOnly, roleMask = roleMask, statusMask = statusMask});
            }

            /// <summary>
            /// Each of the four flags is sent separately, and a null one reaches the procedure as
            /// NULL.
            /// </summary>
            public static Sql TransferSingelUser(long? sourceUser, long? targetUser, long? currentUser, bool? moveReminders, bool? addActivity, bool? createFolder, bool? moveDelegates)
            {
                return Sql.Builder
                    .Append(";exec dbo.[TransferSingelUser] @SourceUser, @TargetUser, @CurrentUser, @MoveReminders, @AddActivity, @CreateFolder, @MoveDelegates",
                    new { SourceUser = sourceUser, TargetUser = targetUser, CurrentUser = currentUser, MoveReminders = moveReminders, AddActivity = addActivity, CreateFolder = createFolder, MoveDelegates = moveDelegates});
            }

            public static Sql RPTGetTypeFields(long? userID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[RPTGetTypeFields] @UserID",
                    new { UserID = userID});
            }

            public static Sql DocumentsInFolderMultiStatus(long? userID, long? accountID, long? folderID, bool? showModifyOnly, int? roleMask, string status)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocumentsInFolderMultiStatus] @userID, @accountID, @folderID, @showModifyOnly, @roleMask, @status",
                    new { userID = userID, accountID = accountID, folderID = folderID, showModifyOnly = showModifyOnly, roleMask = roleMask, status = status});
            }

            public static Sql RPTGetTypeFieldsByFieldIDs(string fieldIDs)
            {
                return Sql.Builder
                    .Append(";exec dbo.[RPTGetTypeFieldsByFieldIDs] @FieldIDs",
                    new { FieldIDs = fieldIDs});
            }

            /// <summary>
            /// entityIDs and timeStamps are both plain strings. Nothing here checks that they line
            /// up.
            /// </summary>
            public static Sql DocumentsSendReceive(long? accountID, long? userID, string entityIDs, string timeStamps)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocumentsSendReceive] @AccountID, @UserID, @EntityIDs, @TimeStamps",
                    new { AccountID = accountID, UserID = userID, EntityIDs = entityIDs, TimeStamps = timeStamps});
            }

            /// <summary>
            /// docIds goes as one string that can hold several ids.
            /// </summary>
            public static Sql FixBrokenItems(string docIds)
            {
                return Sql.Builder
                    .Append(";exec dbo.[FixBrokenItems] @DocIds",
                    new { DocIds = docIds});
            }

            public static Sql RPTGetTypeFieldsByName(string fieldName)
            {
                return Sql.Builder
                    .Append(";exec dbo.[RPTGetTypeFieldsByName] @FieldName",
                    new { FieldName = fieldName});
            }

            public static Sql FieldCreate(long? creator, string name, string description, long? ownerID, int? dataType, long? inheritsFrom, bool? isPrivate, long? lookupParentID, string properties, bool? required, int? usage, bool? isKey, bool? isInfluencing, out SqlParameter newID)
            {
                // NewID holds the new field's id once the Sql has run, and stays DBNull.Value if
                // the procedure sets none.
                newID = new SqlParameter("@NewID", SqlDbType.BigInt);
                newID.Direction = ParameterDirection.Output;
                return Sql.Builder
                    .Append(";exec dbo.[FieldCreate] @creator, @name, @description, @ownerID, @dataType, @inheritsFrom, @isPrivate, @lookupParentID, @properties, @required, @usage, @isKey, @isInfluencing, @NewID out",
                    new { creator = creator, name = name, description = description, ownerID = ownerID, dataType = dataType, inheritsFrom = inheritsFrom, isPrivate = isPrivate, lookupParentID = lookupParentID, properties = properties, required = required, usage = usage, isKey = isKey, isInfluencing = isInfluencing, NewID = newID});
            }

            public static Sql GetManagementDelegates(long? templateID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[GetManagementDelegates] @TemplateID",
                    new { TemplateID = templateID});
            }

            public static Sql FieldSetAccessRight(long? fieldID, long? principalID, int? accessRight)
            {
                return Sql.Builder
                    .Append(";exec dbo.[FieldSetAccessRight] @fieldID, @principalID, @accessRight",
                    new { fieldID = fieldID, principalID = principalID, accessRight = accessRight});
            }

            /// <summary>
            /// Both lists are strings split by the procedure.
            /// </summary>
            public static Sql DeleteActivitiesByActivityTypes(string docIDs, string activityTypes)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DeleteActivitiesByActivityTypes] @DocIDs, @ActivityTypes",
                    new { DocIDs = docIDs, ActivityTypes = activityTypes});
            }

            public static Sql SaasAddUser(string email, long? invitedBy, string guid, out SqlParameter userID)
            {
                // guid is a string, so it is sent as nvarchar, not uniqueidentifier. UserID works
                // like the other output ids and is read after execution.
                userID = new SqlParameter("@UserID", SqlDbType.BigInt);
                userID.Direction = ParameterDirection.Output;
                return Sql.Builder
                    .Append(";exec dbo.[SaasAddUser] @Email, @InvitedBy, @Guid, @UserID out",
                    new { Email = email, InvitedBy = invitedBy, Guid = guid, UserID = userID});
            }

            public static Sql FieldSetRightForOwner(long? fieldID, long? ownerID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[FieldSetRightForOwner] @fieldID, @ownerID",
                    new { fieldID = fieldID, ownerID = ownerID});
            }

            public static Sql AddCustomFieldToDoc(long? docID, long? principalID, long? fieldID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[AddCustomFieldToDoc] @docID, @principalID, @fieldID",
                    new { docID = docID, principalID = principalID, fieldID = fieldID});
            }

            public static Sql RollbackCreateItem(long? docID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[RollbackCreateItem] @DocID",
                    new { DocID = docID});
            }

            public static Sql SetScheduledToAndCalendarRef(long? taskID, long? userID, long? accountID, DateTime? date, string calendarRef)
            {
                return Sql.Builder
                    .Append(";exec dbo.[SetScheduledToAndCalendarRef] @taskID, @userID, @accountID, @date, @CalendarRef",
                    new { taskID = taskID, userID = userID, accountID = accountID, date = date, CalendarRef = calendarRef});
            }

            public static Sql SaasGetUser(string email)
            {
                return Sql.Builder
                    .Append(";exec dbo.[SaasGetUser] @Email",
                    new { Email = email});
            }

            /// <summary>
            /// updateMask is passed through unchanged, and the other nulls reach the procedure as
            /// NULL.
            /// </summary>
            public static Sql FieldUpdate(long? fieldID, long? inheritsFrom, bool? isPrivate, string name, string description, long? ownerID, string properties, int? updateMask)
            {
                return Sql.Builder
                    .Append(";exec dbo.[FieldUpdate] @FieldID, @InheritsFrom, @IsPrivate, @Name, @Description, @OwnerID, @Properties, @UpdateMask",
                    new { FieldID = fieldID, InheritsFrom = inheritsFrom, IsPrivate = isPrivate, Name = name, Description = description, OwnerID = ownerID, Properties = properties, UpdateMask = updateMask});
            }

            /// <summary>
            /// The byte array is sent as varbinary, and a null array as NULL.
            /// </summary>
            public static Sql AddDistributionEvent(byte[] args)
            {
                return Sql.Builder
                    .Append(";exec dbo.[AddDistributionEvent] @args",
                    new { args = args});
            }

            public static Sql GetDocsByCalendarReference(long? accountID, string calendarReference)
            {
                return Sql.Builder
                    .Append(";exec dbo.[GetDocsByCalendarReference] @AccountID, @CalendarReference",
                    new { AccountID = accountID, CalendarReference = calendarReference});
            }

            public static Sql SaasSetUserDetails(string email, string name, string phone, string company, string title)
            {
                return Sql.Builder
                    .Append(";exec dbo.[SaasSetUserDetails] @Email, @Name, @Phone, @Company, @Title",
                    new { Email = email, Name = name, Phone = phone, Company = company, Title = title});
            }

            public static Sql FolderChangeName(long? folderID, string newName)
            {
                return Sql.Builder
                    .Append(";exec dbo.[FolderChangeName] @folderID, @newName",
                    new { folderID = folderID, newName = newName});
            }

            public static Sql DeleteActivity(long? activityID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DeleteActivity] @activityID",
                    new { activityID = activityID});
            }

            public static Sql GetDocsCalendarReferenceByUserID(long? accountID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[GetDocsCalendarReferenceByUserID] @AccountID",
                    new { AccountID = accountID});
            }

            public static Sql SaasSetUserStatus(string email, int? status)
            {
                return Sql.Builder
                    .Append(";exec dbo.[SaasSetUserStatus] @Email, @Status",
                    new { Email = email, Status = status});
            }

            public static Sql FolderCreate(long? creator, string name, long? parentFolder, out SqlParameter newID)
            {
                // NewID is valid only after the returned Sql has run. As with the other outputs, a
                // new parameter is made on each call.
                newID = new SqlParameter("@NewID", SqlDbType.BigInt);
                newID.Direction = ParameterDirection.Output;
                return Sql.Builder
                    .Append(";exec dbo.[FolderCreate] @creator, @name, @parentFolder, @NewID out",
                    new { creator = creator, name = name, parentFolder = parentFolder, NewID = newID});
            }

            public static Sql DeleteActivityByActivityType(long? docID, int? activityType)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DeleteActivityByActivityType] @DocID, @ActivityType",
                    new { DocID = docID, ActivityType = activityType});
            }

            public static Sql UpdateScheduleDate(string calendarReference, DateTime? scheduledTo)
            {
                return Sql.Builder
                    .Append(";exec dbo.[UpdateScheduleDate] @CalendarReference, @ScheduledTo",
                    new { CalendarReference = calendarReference, ScheduledTo = scheduledTo});
            }

            public static Sql FolderDelete(long? folderID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[FolderDelete] @folderID",
                    new { folderID = folderID});
            }

            public static Sql FolderMove(long? folderID, long? newParentID)
            {
                return Sql.Builder
                    .Append(";exec dbo.[FolderMove] @folderID, @newParentID",
                    new { folderID = folderID, newParentID = newParentID});
            }

            /// <summary>
            /// references is one string that can hold several references.
            /// </summary>
            public static Sql DocIDsByReferences(string references)
            {
                return Sql.Builder
                    .Append(";exec dbo.[DocIDsByReferences] @References",
                    new { References = references});
            }

            /// <summary>
            /// A null flag is sent as NULL rather than false.
            /// </summary>
            public static Sql GetUsersData(long? subDomainID, bool? allowCrossDomainUsers, bool? loadNotifyOnlyUsers)
            {
                return Sql.Builder
                    .Append(";exec dbo.[GetUsersData] @SubDomainID, @AllowCrossDomainUsers, @LoadNotifyOnlyUsers",
                    new { SubDomainID = subDomainID, AllowCrossDomainUsers = allowCrossDomainUsers, LoadNotifyOnlyUsers = loadNotifyOnlyUsers});
            }
        }
	}
}
