/*
 * Builds NPoco Sql objects that each run one dbo stored procedure through an EXEC statement. The
 * procedures cover decisions, tasks, templates, reminders, attachments, transfers and update logs.
 * Each method only builds a command: it copies its arguments into an anonymous object whose
 * property names match the @ placeholders, and NPoco turns those properties into command
 * parameters. Nothing reaches the database until the caller executes the returned Sql. The EXEC
 * text names no procedure parameters, so SQL Server binds arguments by position, and each
 * placeholder list must follow the procedure's declared parameter order. Three methods also hand
 * back an output SqlParameter that the caller reads after execution.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SelraNia.Common.Entities;
using NPoco.Expressions;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    public static partial class StoredProcedures
    {
        public static partial class SelraNia
        {
            /// <summary>
            /// The leading semicolon stops NPoco from adding its automatic SELECT clause, and every
            /// builder here relies on it. Sql.Builder gives a new Sql on each call, so the returned
            /// object shares no state with earlier calls and can be executed or appended on its
            /// own.
            /// </summary>
            public static Sql DecisionUpdate(Nullable<long> docID, Nullable<System.DateTime> decidedOn, string decidedBy, Nullable<int> updateMask)
            {
                return Sql.Builder.Append(";exec dbo.[DecisionUpdate] @DocID, @DecidedOn, @DecidedBy, @UpdateMask", new { DocID = docID, DecidedOn = decidedOn, DecidedBy = decidedBy, UpdateMask = updateMask });
            }

            public static Sql GetHierarchy(Nullable<long> subDomainID)
            {
                return Sql.Builder.Append(";exec dbo.[GetHierarchy] @SubDomainID", new { SubDomainID = subDomainID });
            }

            /// <summary>
            /// lookupIDs and sortIndexes are passed as two separate strings and are not parsed
            /// here. The method does not check that both strings list the same number of entries,
            /// so a mismatch only shows up inside the procedure.
            /// </summary>
            public static Sql SetLookupSortIndex(Nullable<long> fieldID, string lookupIDs, string sortIndexes)
            {
                return Sql.Builder.Append(";exec dbo.[SetLookupSortIndex] @fieldID, @lookupIDs, @sortIndexes", new { fieldID = fieldID, lookupIDs = lookupIDs, sortIndexes = sortIndexes });
            }

            /// <summary>
            /// This has the same shape as SetLookupSortIndex, with values in the third position.
            /// The strings go through unchanged, so any formatting they need must be done by the
            /// caller.
            /// </summary>
            public static Sql SetLookupValues(Nullable<long> fieldID, string lookupIDs, string values)
            {
                return Sql.Builder.Append(";exec dbo.[SetLookupValues] @fieldID, @lookupIDs, @values", new { fieldID = fieldID, lookupIDs = lookupIDs, values = values });
            }

            public static Sql GetParentsByDocument(Nullable<long> docID)
            {
                return Sql.Builder.Append(";exec dbo.[GetParentsByDocument] @docID", new { docID = docID });
            }

            /// <summary>
            /// Both flags are nullable and are passed exactly as given. The method supplies no
            /// default for drillup or twoway, so a null reaches the procedure as-is.
            /// </summary>
            public static Sql GetProcessItems(Nullable<long> itemid, Nullable<bool> drillup, Nullable<bool> twoway)
            {
                return Sql.Builder.Append(";exec dbo.[GetProcessItems] @itemid, @drillup, @twoway", new { itemid = itemid, drillup = drillup, twoway = twoway });
            }

            /// <summary>
            /// The three int arguments, optionFlags, notifyFlags and delegatePrivacy, go through
            /// without range or bit checks. Any validation of these values happens in the procedure
            /// or in the caller.
            /// </summary>
            public static Sql SetTaskOptions(Nullable<long> userID, Nullable<long> accountID, Nullable<long> taskID, Nullable<int> optionFlags, Nullable<int> notifyFlags, Nullable<int> delegatePrivacy)
            {
                return Sql.Builder.Append(";exec dbo.[SetTaskOptions] @userID, @accountID, @taskID, @optionFlags, @notifyFlags, @delegatePrivacy", new { userID = userID, accountID = accountID, taskID = taskID, optionFlags = optionFlags, notifyFlags = notifyFlags, delegatePrivacy = delegatePrivacy });
            }

            /// <summary>
            /// parentID comes before accountID both here and in the EXEC text. Both are long?, so
            /// swapped arguments at a call site would still compile.
            /// </summary>
            public static Sql GetSubDocCreatedByMe(Nullable<long> parentID, Nullable<long> accountID)
            {
                return Sql.Builder.Append(";exec dbo.[GetSubDocCreatedByMe] @parentID, @accountID", new { parentID = parentID, accountID = accountID });
            }

            /// <summary>
            /// Both arguments are long?, so the compiler cannot catch a swap between accountID and
            /// itemID. Call sites must keep the account first.
            /// </summary>
            public static Sql StartItem(Nullable<long> accountID, Nullable<long> itemID)
            {
                return Sql.Builder.Append(";exec dbo.[StartItem] @accountID, @itemID", new { accountID = accountID, itemID = itemID });
            }

            public static Sql GetSubDocuments(Nullable<long> docID)
            {
                return Sql.Builder.Append(";exec dbo.[GetSubDocuments] @docID", new { docID = docID });
            }

            /// <summary>
            /// Eight positional arguments go through unchanged. comment is a free string, and
            /// dateComplete, the two booleans and the two status ints may each be null.
            /// </summary>
            public static Sql TaskCancel(Nullable<long> docID, Nullable<long> accountID, string comment, Nullable<System.DateTime> dateComplete, Nullable<bool> moveToRecycle, Nullable<bool> removeFromParent, Nullable<int> itemStatus, Nullable<int> userStatus)
            {
                return Sql.Builder.Append(";exec dbo.[TaskCancel] @docID, @accountID, @comment, @dateComplete, @moveToRecycle, @removeFromParent, @itemStatus, @userStatus", new { docID = docID, accountID = accountID, comment = comment, dateComplete = dateComplete, moveToRecycle = moveToRecycle, removeFromParent = removeFromParent, itemStatus = itemStatus, userStatus = userStatus });
            }

            /// <summary>
            /// The placeholder and property are spelled SubdocID, built from the camel-cased
            /// subdocID argument. The two spellings match each other, and that match is what binds
            /// the value.
            /// </summary>
            public static Sql MeetingUpdateDueDateBySubDocID(Nullable<long> subdocID)
            {
                return Sql.Builder.Append(";exec dbo.[MeetingUpdateDueDateBySubDocID] @SubdocID", new { SubdocID = subdocID });
            }

            /// <summary>
            /// TaskFreeze sends an item status and a user status. Compare TaskUnfreeze, which takes
            /// different arguments.
            /// </summary>
            public static Sql TaskFreeze(Nullable<long> taskID, Nullable<long> accountID, Nullable<int> itemStatus, Nullable<int> userStatus)
            {
                return Sql.Builder.Append(";exec dbo.[TaskFreeze] @taskID, @accountID, @itemStatus, @userStatus", new { taskID = taskID, accountID = accountID, itemStatus = itemStatus, userStatus = userStatus });
            }

            /// <summary>
            /// Parent comes before child, and both are long?. Passing them in the wrong order
            /// compiles and sends the procedure the reverse relation.
            /// </summary>
            public static Sql RemoveFromParent(Nullable<long> parentID, Nullable<long> childID)
            {
                return Sql.Builder.Append(";exec dbo.[RemoveFromParent] @parentID, @childID", new { parentID = parentID, childID = childID });
            }

            public static Sql TaskReject(Nullable<long> docID, Nullable<long> accountID)
            {
                return Sql.Builder.Append(";exec dbo.[TaskReject] @docID, @accountID", new { docID = docID, accountID = accountID });
            }

            /// <summary>
            /// TaskUpdate, like DecisionUpdate, passes UpdateMask as an int. TemplateUpdate passes
            /// its mask as a long.
            /// </summary>
            public static Sql TaskUpdate(Nullable<long> docID, Nullable<System.DateTime> dueDate,  Nullable<int> updateMask)
            {
                return Sql.Builder.Append(";exec dbo.[TaskUpdate] @DocID, @DueDate, @UpdateMask", new { DocID = docID, DueDate = dueDate, UpdateMask = updateMask });
            }

            /// <summary>
            /// clientTime is passed as the caller supplies it. This method does not substitute the
            /// server's clock.
            /// </summary>
            public static Sql UpdatesLogUpdate(string codeName, string machineName, Nullable<System.DateTime> clientTime, Nullable<bool> success, string details)
            {
                return Sql.Builder.Append(";exec dbo.[UpdatesLogUpdate] @CodeName, @MachineName, @ClientTime, @Success, @Details", new { CodeName = codeName, MachineName = machineName, ClientTime = clientTime, Success = success, Details = details });
            }

            /// <summary>
            /// TaskUnfreeze takes one status plus two list strings, userIDs and originalStatuses,
            /// instead of the item and user status pair that TaskFreeze sends. Both strings go
            /// through untouched, and any pairing between their entries is left to the procedure.
            /// </summary>
            public static Sql TaskUnfreeze(Nullable<long> taskID, Nullable<long> accountID, Nullable<int> status, string userIDs, string originalStatuses)
            {
                return Sql.Builder.Append(";exec dbo.[TaskUnfreeze] @taskID, @accountID, @status, @userIDs, @originalStatuses", new { taskID = taskID, accountID = accountID, status = status, userIDs = userIDs, originalStatuses = originalStatuses });
            }

            /// <summary>
            /// This is one of three removal entry points for the updates log, keyed here by code
            /// name. The others key by ID and by version.
            /// </summary>
            public static Sql UpdatesRemoveByCodeName(string codeName)
            {
                return Sql.Builder.Append(";exec dbo.[UpdatesRemoveByCodeName] @CodeName", new { CodeName = codeName });
            }

            /// <summary>
            /// TemplateAddFavorites takes templateIDs first and principalID second.
            /// TemplateRemoveFavorites takes them in the reverse order, so the argument order is
            /// not the same across the pair.
            /// </summary>
            public static Sql TemplateAddFavorites(string templateIDs, Nullable<long> principalID)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateAddFavorites] @templateIDs, @principalID", new { templateIDs = templateIDs, principalID = principalID });
            }

            public static Sql UpdatesRemoveByID(Nullable<long> updateID)
            {
                return Sql.Builder.Append(";exec dbo.[UpdatesRemoveByID] @UpdateID", new { UpdateID = updateID });
            }

            /// <summary>
            /// usage is an int, and the three booleans follow it in the order required, isKey,
            /// isInfluencing. The EXEC text keeps that same order.
            /// </summary>
            public static Sql TemplateAddField(Nullable<long> templateID, Nullable<long> fieldID, Nullable<int> usage, Nullable<bool> required, Nullable<bool> isKey, Nullable<bool> isInfluencing)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateAddField] @templateID, @fieldID, @usage, @required, @isKey, @isInfluencing", new { templateID = templateID, fieldID = fieldID, usage = usage, required = required, isKey = isKey, isInfluencing = isInfluencing });
            }

            public static Sql UpdatesRemoveByVersion(Nullable<short> versionMajor, Nullable<short> versionMinor, Nullable<short> versionBuild, Nullable<short> versionRevision)
            {
                return Sql.Builder.Append(";exec dbo.[UpdatesRemoveByVersion] @VersionMajor, @VersionMinor, @VersionBuild, @VersionRevision", new { VersionMajor = versionMajor, VersionMinor = versionMinor, VersionBuild = versionBuild, VersionRevision = versionRevision });
            }

            /// <summary>
            /// The caller gets the new template's key back through newID. Its Value is filled only
            /// after the returned Sql has been executed on a SqlClient connection.
            /// </summary>
            public static Sql TemplateCreate(Nullable<long> creator, Nullable<long> ownerID, string name, Nullable<bool> isRightToLeft, out SqlParameter newID)
            {
                // The output parameter is created before the statement so it can be placed in the
                // argument object. Its name matches the @NewID placeholder, and the BigInt type
                // matches the long keys used elsewhere.
                newID = new SqlParameter("@NewID", SqlDbType.BigInt)
                {
                    Direction = ParameterDirection.Output
                };
                // Passing the SqlParameter object itself under NewID makes NPoco use it as the
                // command parameter rather than wrap a plain value. The "out" keyword in the text
                // lets SQL Server write back into it.
                return Sql.Builder.Append(";exec dbo.[TemplateCreate] @creator, @ownerID, @name, @isRightToLeft, @NewID out", new { creator = creator, ownerID = ownerID, name = name, isRightToLeft = isRightToLeft, NewID = newID });
            }

            /// <summary>
            /// transferIDs is a single string that may hold several IDs. It is passed without
            /// splitting.
            /// </summary>
            public static Sql GetTransfers(Nullable<long> subDomainID, string transferIDs)
            {
                return Sql.Builder.Append(";exec dbo.[GetTransfers] @SubDomainID, @TransferIDs", new { SubDomainID = subDomainID, TransferIDs = transferIDs });
            }

            /// <summary>
            /// One on flag is applied to every field named in the fieldIDs string. A null flag is
            /// sent as-is.
            /// </summary>
            public static Sql TemplateFieldsSetEnabledState(Nullable<long> templateID, string fieldIDs, Nullable<bool> on)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateFieldsSetEnabledState] @templateID, @fieldIDs, @on", new { templateID = templateID, fieldIDs = fieldIDs, on = on });
            }

            public static Sql TemplateGetFavoritePrincipals(Nullable<long> templateID)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateGetFavoritePrincipals] @templateID", new { templateID = templateID });
            }

            /// <summary>
            /// includeDisabled is passed as given. Leaving it null gives the procedure no explicit
            /// choice about disabled fields.
            /// </summary>
            public static Sql TemplateGetFields(Nullable<long> templateID, Nullable<bool> includeDisabled)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateGetFields] @templateID, @includeDisabled", new { templateID = templateID, includeDisabled = includeDisabled });
            }

            public static Sql TemplateOwnerUpdate(Nullable<long> templateID, Nullable<long> newOwnerID)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateOwnerUpdate] @templateID, @newOwnerID", new { templateID = templateID, newOwnerID = newOwnerID });
            }

            /// <summary>
            /// All five arguments bind positionally. reminder and reminderSent may both be null.
            /// </summary>
            public static Sql AddOrUpdateReminders(Nullable<long> docID, Nullable<long> userID, Nullable<long> accountID, Nullable<System.DateTime> reminder, Nullable<bool> reminderSent)
            {
                return Sql.Builder.Append(";exec dbo.[AddOrUpdateReminders] @DocID, @UserID, @AccountID, @Reminder, @ReminderSent", new { DocID = docID, UserID = userID, AccountID = accountID, Reminder = reminder, ReminderSent = reminderSent });
            }

            /// <summary>
            /// sourceUser, targetUser and currentUser are all long?, and the three flags are all
            /// bool?. Swaps within either group compile silently, so call sites must keep the order
            /// source, target, current.
            /// </summary>
            public static Sql TransferItems(Nullable<long> sourceUser, Nullable<long> targetUser, Nullable<long> currentUser, string docIDs, Nullable<bool> moveReminders, Nullable<bool> addActivity, Nullable<bool> createFolder)
            {
                return Sql.Builder.Append(";exec dbo.[TransferItems] @SourceUser, @TargetUser, @CurrentUser, @DocIDs, @MoveReminders, @AddActivity, @CreateFolder", new { SourceUser = sourceUser, TargetUser = targetUser, CurrentUser = currentUser, DocIDs = docIDs, MoveReminders = moveReminders, AddActivity = addActivity, CreateFolder = createFolder });
            }

            public static Sql ABRemoveVacations(Nullable<long> subDomainID)
            {
                return Sql.Builder.Append(";exec dbo.[ABRemoveVacations] @SubDomainID", new { SubDomainID = subDomainID });
            }

            public static Sql TemplateRemoveFavorites(Nullable<long> principalID, string templateIDs)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateRemoveFavorites] @principalID, @templateIDs", new { principalID = principalID, templateIDs = templateIDs });
            }

            /// <summary>
            /// This follows the same output pattern as TemplateCreate. The new key comes back in
            /// practiceID.Value after execution.
            /// </summary>
            public static Sql AddTemplatePractice(Nullable<long> templateID, Nullable<int> practiceType, string practiceName, string hTML, out SqlParameter practiceID)
            {
                // The argument hTML feeds the property and placeholder spelled HTML. The property
                // name, not the argument name, is what must match the EXEC text.
                practiceID = new SqlParameter("@PracticeID", SqlDbType.BigInt)
                {
                    Direction = ParameterDirection.Output
                };
                return Sql.Builder.Append(";exec dbo.[AddTemplatePractice] @TemplateID, @PracticeType, @PracticeName, @HTML, @PracticeID out", new { TemplateID = templateID, PracticeType = practiceType, PracticeName = practiceName, HTML = hTML, PracticeID = practiceID });
            }

            /// <summary>
            /// customFieldId is an int?, while the other keys here are long?. A caller holding a
            /// long field ID must narrow it before calling.
            /// </summary>
            public static Sql SetReminderForMe(Nullable<long> taskID, Nullable<long> userID, Nullable<long> accountID, Nullable<System.DateTime> date, Nullable<int> customFieldId, Nullable<bool> active)
            {
                return Sql.Builder.Append(";exec dbo.[SetReminderForMe] @taskID, @userID, @accountID, @date, @customFieldId, @active", new { taskID = taskID, userID = userID, accountID = accountID, date = date, customFieldId = customFieldId, active = active });
            }

            public static Sql GetSubDomainPrincipalIDsList(Nullable<long> subDomainID)
            {
                return Sql.Builder.Append(";exec dbo.[GetSubDomainPrincipalIDsList] @SubDomainID", new { SubDomainID = subDomainID });
            }

            /// <summary>
            /// onlyFavorites is nullable and is passed without defaulting.
            /// </summary>
            public static Sql DASHGetReports(Nullable<long> principalID, Nullable<long> solutionID, Nullable<bool> onlyFavorites)
            {
                return Sql.Builder.Append(";exec dbo.[DASHGetReports] @PrincipalID, @SolutionID, @OnlyFavorites", new { PrincipalID = principalID, SolutionID = solutionID, OnlyFavorites = onlyFavorites });
            }

            /// <summary>
            /// Seven arguments bind positionally. details and data are separate strings, and both
            /// are passed unchanged.
            /// </summary>
            public static Sql LogFeatureUsage(Nullable<int> featureCode, Nullable<long> principalID, Nullable<long> serverVersionID, Nullable<long> clientVersionID, Nullable<System.DateTime> usageDate, string details, string data)
            {
                return Sql.Builder.Append(";exec dbo.[LogFeatureUsage] @FeatureCode, @PrincipalID, @ServerVersionID, @ClientVersionID, @UsageDate, @Details, @Data", new { FeatureCode = featureCode, PrincipalID = principalID, ServerVersionID = serverVersionID, ClientVersionID = clientVersionID, UsageDate = usageDate, Details = details, Data = data });
            }

            /// <summary>
            /// accessRight is an int passed as given, and this method does not validate it.
            /// </summary>
            public static Sql TemplateSetAccessRight(Nullable<long> templateID, Nullable<long> principalID, Nullable<int> accessRight)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateSetAccessRight] @templateID, @principalID, @accessRight", new { templateID = templateID, principalID = principalID, accessRight = accessRight });
            }

            /// <summary>
            /// actionGUID is typed as a string rather than a Guid, so no format check happens here.
            /// </summary>
            public static Sql AddTemplatePracticeAction(Nullable<long> templateID, Nullable<long> practiceID, string actionGUID, Nullable<int> actionType)
            {
                return Sql.Builder.Append(";exec dbo.[AddTemplatePracticeAction] @TemplateID, @PracticeID, @ActionGUID, @ActionType", new { TemplateID = templateID, PracticeID = practiceID, ActionGUID = actionGUID, ActionType = actionType });
            }

            /// <summary>
            /// Both bounds are nullable and are passed as given. This method does not enforce that
            /// fromTime precedes tillTime.
            /// </summary>
            public static Sql DistributionGetReminders(Nullable<System.DateTime> fromTime, Nullable<System.DateTime> tillTime)
            {
                return Sql.Builder.Append(";exec dbo.[DistributionGetReminders] @FromTime, @TillTime", new { FromTime = fromTime, TillTime = tillTime });
            }

            /// <summary>
            /// days is a long? count, passed as-is. Zero or negative values are not rejected here.
            /// </summary>
            public static Sql MoveCloseItemsToArchiveFolder(Nullable<long> days)
            {
                return Sql.Builder.Append(";exec dbo.[MoveCloseItemsToArchiveFolder] @Days", new { Days = days });
            }

            /// <summary>
            /// fieldIDs is one string, and the order inside it is what the procedure receives. The
            /// method does not reorder it.
            /// </summary>
            public static Sql TemplateSortFields(Nullable<long> templateID, string fieldIDs)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateSortFields] @templateID, @fieldIDs", new { templateID = templateID, fieldIDs = fieldIDs });
            }

            /// <summary>
            /// This is keyed by templateID and actionGUID with no practice ID. The GUID string must
            /// match the one used with AddTemplatePracticeAction.
            /// </summary>
            public static Sql AddTemplatePracticeActionParam(Nullable<long> templateID, string actionGUID, Nullable<int> paramType, string paramValue)
            {
                return Sql.Builder.Append(";exec dbo.[AddTemplatePracticeActionParam] @TemplateID, @ActionGUID, @ParamType, @ParamValue", new { TemplateID = templateID, ActionGUID = actionGUID, ParamType = paramType, ParamValue = paramValue });
            }

            public static Sql DeleteOldCustomFieldReminders(Nullable<long> taskID)
            {
                return Sql.Builder.Append(";exec dbo.[DeleteOldCustomFieldReminders] @taskID", new { taskID = taskID });
            }

            public static Sql GetVacations(Nullable<long> subDomainID)
            {
                return Sql.Builder.Append(";exec dbo.[GetVacations] @SubDomainID", new { SubDomainID = subDomainID });
            }

            /// <summary>
            /// Thirty-five arguments bind by position. Adding or moving one means editing the
            /// signature, the placeholder list and the anonymous object in the same slot. Because
            /// UpdateMask is last, an insertion before it shifts every later value.
            /// </summary>
            public static Sql TemplateUpdate(Nullable<long> templateID, string name, string description, Nullable<int> docType, Nullable<bool> isRightToLeft, string creatorForm, string recipientForm, Nullable<bool> disabled, string taskTo, string taskCC, string decisionTo, string decisionCC, string meetingParticipants, string meetingAbsents, string meetingDistribution, string defaultSubject, string defaultDescription, Nullable<bool> hasDueDate, Nullable<bool> hasDescription, Nullable<int> defaultDuration, Nullable<bool> allowReject, Nullable<bool> allowSkipPendingApproval, Nullable<bool> allowForward, Nullable<bool> allowModifyCCList, string meetingTemplate, string defaultAttachments, Nullable<long> stateMachineID, Nullable<bool> requireResponseOncomplete, Nullable<bool> isParentItem, Nullable<bool> isCorrespondence, Nullable<bool> isRecurrent, string recurrenceRunTime, Nullable<long> recurrenceDuration, Nullable<long> recurrenceSubTypeID, Nullable<long> updateMask)
            {
                return Sql.Builder.Append(";exec dbo.[TemplateUpdate] @TemplateID, @Name, @Description, @DocType, @IsRightToLeft, @CreatorForm, @RecipientForm, @Disabled, @TaskTo, @TaskCC, @DecisionTo, @DecisionCC, @MeetingParticipants, @MeetingAbsents, @MeetingDistribution, @DefaultSubject, @DefaultDescription, @HasDueDate, @HasDescription, @DefaultDuration, @AllowReject, @AllowSkipPendingApproval, @AllowForward, @AllowModifyCCList, @MeetingTemplate, @DefaultAttachments, @StateMachineID, @RequireResponseOncomplete, @IsParentItem, @IsCorrespondence, @IsRecurrent, @RecurrenceRunTime, @RecurrenceDuration, @RecurrenceSubTypeID, @UpdateMask", new { TemplateID = templateID, Name = name, Description = description, DocType = docType, IsRightToLeft = isRightToLeft, CreatorForm = creatorForm, RecipientForm = recipientForm, Disabled = disabled, TaskTo = taskTo, TaskCC = taskCC, DecisionTo = decisionTo, DecisionCC = decisionCC, MeetingParticipants = meetingParticipants, MeetingAbsents = meetingAbsents, MeetingDistribution = meetingDistribution, DefaultSubject = defaultSubject, DefaultDescription = defaultDescription, HasDueDate = hasDueDate, HasDescription = hasDescription, DefaultDuration = defaultDuration, AllowReject = allowReject, AllowSkipPendingApproval = allowSkipPendingApproval, AllowForward = allowForward, AllowModifyCCList = allowModifyCCList, MeetingTemplate = meetingTemplate, DefaultAttachments = defaultAttachments, StateMachineID = stateMachineID, RequireResponseOncomplete = requireResponseOncomplete, IsParentItem = isParentItem, IsCorrespondence = isCorrespondence, IsRecurrent = isRecurrent, RecurrenceRunTime = recurrenceRunTime, RecurrenceDuration = recurrenceDuration, RecurrenceSubTypeID = recurrenceSubTypeID, UpdateMask = updateMask });
            }

            /// <summary>
            /// The name spelled Retreive matches the procedure name in the EXEC text. Both must
            /// stay identical for the call to resolve.
            /// </summary>
            public static Sql DaltadorDecisionsRelatedRetreive(Nullable<long> userID, Nullable<long> daltadorWorkplaceFieldID, string daltadorWorkplaceValue, Nullable<long> daltadorEntityFieldID, string daltadorEntityValue, Nullable<bool> includeDrafts, Nullable<bool> includeArchive, Nullable<System.DateTime> startDate, string userList)
            {
                // This call takes the same arguments as DaltadorDecisionsRetreive plus userList,
                // appended at the end. Keep the shared parameters in the same order in both.
                return Sql.Builder.Append(";exec dbo.[DaltadorDecisionsRelatedRetreive] @userID, @daltadorWorkplaceFieldID, @daltadorWorkplaceValue, @daltadorEntityFieldID, @daltadorEntityValue, @includeDrafts, @includeArchive, @startDate, @userList", new { userID = userID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorWorkplaceValue = daltadorWorkplaceValue, daltadorEntityFieldID = daltadorEntityFieldID, daltadorEntityValue = daltadorEntityValue, includeDrafts = includeDrafts, includeArchive = includeArchive, startDate = startDate, userList = userList });
            }

            /// <summary>
            /// data and hash are whole byte arrays placed in the argument object. This method does
            /// not check the hash against the data.
            /// </summary>
            public static Sql AddAttachment(Nullable<long> docID, string name, Nullable<int> attachType, string notes, Nullable<System.DateTime> attachedOn, Nullable<long> attachedBy, Nullable<long> attachedByDelegate, byte[] data, byte[] hash, string displayText, string reference, Nullable<long> fieldId, out SqlParameter attachID)
            {
                // The output parameter name @attachID matches the placeholder and the attachID
                // property, so the key written back lands in this object.
                attachID = new SqlParameter("@attachID", SqlDbType.BigInt)
                {
                    Direction = ParameterDirection.Output
                };
                // @attachID out sits before @fieldId in the EXEC text, although fieldId is last in
                // the method signature. Because binding is positional, this order follows the
                // procedure, not the method.
                return Sql.Builder.Append(";exec dbo.[AddAttachment] @docID, @name, @attachType, @notes, @attachedOn, @attachedBy, @attachedByDelegate, @data, @hash, @displayText, @reference, @attachID out, @fieldId", new { docID = docID, name = name, attachType = attachType, notes = notes, attachedOn = attachedOn, attachedBy = attachedBy, attachedByDelegate = attachedByDelegate, data = data, hash = hash, displayText = displayText, reference = reference, attachID = attachID, fieldId = fieldId });
            }

            public static Sql GetExternalUsers(Nullable<long> subDomainID)
            {
                return Sql.Builder.Append(";exec dbo.[GetExternalUsers] @SubDomainID", new { SubDomainID = subDomainID });
            }

            /// <summary>
            /// entityIDs and timeStamps are two parallel strings. This method does not check that
            /// they have the same number of entries.
            /// </summary>
            public static Sql TemplatesSendReceive(Nullable<long> accountID, string entityIDs, string timeStamps)
            {
                return Sql.Builder.Append(";exec dbo.[TemplatesSendReceive] @AccountID, @EntityIDs, @TimeStamps", new { AccountID = accountID, EntityIDs = entityIDs, TimeStamps = timeStamps });
            }

            /// <summary>
            /// This has the same argument order as the Related variant without its trailing
            /// userList. Changes to one parameter list should be mirrored in the other.
            /// </summary>
            public static Sql DaltadorDecisionsRetreive(Nullable<long> userID, Nullable<long> daltadorWorkplaceFieldID, string daltadorWorkplaceValue, Nullable<long> daltadorEntityFieldID, string daltadorEntityValue, Nullable<bool> includeDrafts, Nullable<bool> includeArchive, Nullable<System.DateTime> startDate)
            {
                return Sql.Builder.Append(";exec dbo.[DaltadorDecisionsRetreive] @userID, @daltadorWorkplaceFieldID, @daltadorWorkplaceValue, @daltadorEntityFieldID, @daltadorEntityValue, @includeDrafts, @includeArchive, @startDate", new { userID = userID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorWorkplaceValue = daltadorWorkplaceValue, daltadorEntityFieldID = daltadorEntityFieldID, daltadorEntityValue = daltadorEntityValue, includeDrafts = includeDrafts, includeArchive = includeArchive, startDate = startDate });
            }

            /// <summary>
            /// solutionIds is a single list string. accessRight is passed as an unchecked int.
            /// </summary>
            public static Sql DASHGetSolutionRights(string solutionIds, Nullable<int> accessRight)
            {
                return Sql.Builder.Append(";exec dbo.[DASHGetSolutionRights] @SolutionIds, @AccessRight", new { SolutionIds = solutionIds, AccessRight = accessRight });
            }

            public static Sql DASHGetSolutionByID(Nullable<long> solutionID)
            {
                return Sql.Builder.Append(";exec dbo.[DASHGetSolutionByID] @SolutionID", new { SolutionID = solutionID });
            }

            public static Sql WebGetTemplateDefaults(Nullable<long> templateID)
            {
                return Sql.Builder.Append(";exec dbo.[WebGetTemplateDefaults] @TemplateID", new { TemplateID = templateID });
            }

            public static Sql DaltadorGetActivities(Nullable<long> lastActivity, Nullable<long> daltadorTemplateID, Nullable<long> daltadorWorkplaceFieldID, Nullable<long> daltadorEntityFieldID, string activityTypes)
            {
                return Sql.Builder.Append(";exec dbo.[DaltadorGetActivities] @lastActivity, @daltadorTemplateID, @daltadorWorkplaceFieldID, @daltadorEntityFieldID, @ActivityTypes", new { lastActivity = lastActivity, daltadorTemplateID = daltadorTemplateID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorEntityFieldID = daltadorEntityFieldID, ActivityTypes = activityTypes });
            }

            public static Sql AddTemplateToFavoritesAllUsers(Nullable<long> templateID)
            {
                return Sql.Builder.Append(";exec dbo.[AddTemplateToFavoritesAllUsers] @TemplateID", new { TemplateID = templateID });
            }

            /// <summary>
            /// TransferField takes targetUser before sourceUser, the reverse of TransferItems. Both
            /// are long?, so copying a call between the two compiles with the users swapped.
            /// </summary>
            public static Sql TransferField(Nullable<long> fieldID, Nullable<long> targetUser, Nullable<long> sourceUser)
            {
                return Sql.Builder.Append(";exec dbo.[TransferField] @FieldID, @TargetUser, @SourceUser", new { FieldID = fieldID, TargetUser = targetUser, SourceUser = sourceUser });
            }
        }
    }
}
