/*
 * Builds NPoco Sql commands that call stored procedures in the dbo schema, one static method per
 * procedure, grouped in nested partial classes. Each method writes an exec statement with
 * placeholders in a fixed order and binds them from an anonymous object whose property names are
 * spelled like those placeholders. Nothing runs here: the returned Sql must be passed to an NPoco
 * database by the caller, which decides whether to query or execute it. Some methods also hand
 * back an output SqlParameter through an out argument, which the caller keeps and reads once the
 * command has run. The methods share no state, so they can be called in any order.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql{
    using System;
    using System.Data;
    using System.Linq;
    using global::System.CodeDom.Compiler;
    
    public static partial class StoredProcedures
    {
        public static partial class SelraNia
        {
            /// <summary>
            /// Every argument is nullable and sent by position, so a null reaches the procedure as
            /// an explicit NULL. A default declared on that procedure parameter then does not
            /// apply, since T-SQL uses a default only when the argument is left out. userList goes
            /// as one string, so the format of the list it carries is settled with the procedure,
            /// not checked here.
            /// </summary>
            public static NPoco.Sql DaltadorMeetingsRelativeRetreive(long? userID, long? daltadorWorkplaceFieldID, string daltadorWorkplaceValue, long? daltadorEntityFieldID, string daltadorEntityValue, bool? includeDrafts, bool? includeArchive, System.DateTime? startDate, string userList)
            {
                // The leading semicolon ends any statement this Sql may be appended to, and NPoco
                // reads it as a sign not to prepend its own SELECT clause. exec matches arguments
                // to the procedure's parameters by position, so the placeholder order must follow
                // the procedure's declared order. The @ names only link each slot to a property of
                // the anonymous object.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DaltadorMeetingsRelativeRetreive] @userID, @daltadorWorkplaceFieldID, @daltadorWorkplaceValue, @daltadorEntityFieldID, @daltadorEntityValue, @includeDrafts, @includeArchive, @startDate, @userList", new {userID = userID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorWorkplaceValue = daltadorWorkplaceValue, daltadorEntityFieldID = daltadorEntityFieldID, daltadorEntityValue = daltadorEntityValue, includeDrafts = includeDrafts, includeArchive = includeArchive, startDate = startDate, userList = userList});
                // Returned unexecuted, so building it has no database effect until the caller runs
                // it.
                return __sql__;
            }
            
            public static NPoco.Sql VariableSet(string name, object value)
            {
                // The properties Name and Value are named exactly as the placeholders @Name and
                // @Value, because NPoco binds a placeholder only to a member of the same name.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[VariableSet] @Name, @Value", new {Name = name, Value = value});
                return __sql__;
            }
            
            public static NPoco.Sql TransferReport(long? reportID, long? targetUser, long? sourceUser)
            {
                // The placeholders start with capitals while the C# arguments do not. Each
                // property of the anonymous object is spelled like its placeholder, and both sides
                // must be renamed together, or NPoco finds no member to bind.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[TransferReport] @ReportID, @TargetUser, @SourceUser", new {ReportID = reportID, TargetUser = targetUser, SourceUser = sourceUser});
                return __sql__;
            }
            
            /// <summary>
            /// Same shape as DaltadorMeetingsRelativeRetreive, but without userList.
            /// </summary>
            public static NPoco.Sql DaltadorMeetingsRetreive(long? userID, long? daltadorWorkplaceFieldID, string daltadorWorkplaceValue, long? daltadorEntityFieldID, string daltadorEntityValue, bool? includeDrafts, bool? includeArchive, System.DateTime? startDate)
            {
                // If the procedure gains another positional parameter, the placeholder list and
                // the anonymous object must grow together at the same position. A placeholder with
                // no matching property fails when NPoco binds the command.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DaltadorMeetingsRetreive] @userID, @daltadorWorkplaceFieldID, @daltadorWorkplaceValue, @daltadorEntityFieldID, @daltadorEntityValue, @includeDrafts, @includeArchive, @startDate", new {userID = userID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorWorkplaceValue = daltadorWorkplaceValue, daltadorEntityFieldID = daltadorEntityFieldID, daltadorEntityValue = daltadorEntityValue, includeDrafts = includeDrafts, includeArchive = includeArchive, startDate = startDate});
                return __sql__;
            }
            
            public static NPoco.Sql ParentUpdateStatus(long? parentID, bool? restoreFromArchive)
            {
                // A bool? goes as a bit parameter: true is sent as 1, false as 0 and null as NULL.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[ParentUpdateStatus] @ParentID, @RestoreFromArchive", new {ParentID = parentID, RestoreFromArchive = restoreFromArchive});
                return __sql__;
            }
            
            public static NPoco.Sql HasImplicitRight(long? docID, long? accountID)
            {
                // No output parameter is declared here. Any answer can only come back through what
                // the procedure selects, which the caller reads when it runs this Sql as a query.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[HasImplicitRight] @docID, @accountID", new {docID = docID, accountID = accountID});
                return __sql__;
            }
            
            public static NPoco.Sql GetIdleUsers(int? idleTime)
            {
                // A null idleTime is sent as NULL, so what an absent value means is left to the
                // procedure.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[GetIdleUsers] @IdleTime", new {IdleTime = idleTime});
                return __sql__;
            }
            
            public static NPoco.Sql TransferSearch(long? searchID, long? targetUser, long? sourceUser)
            {
                // This takes the same target-then-source order as TransferReport and
                // TransferTemplate. Both IDs are long?, so swapping targetUser and sourceUser
                // still compiles and hands the procedure each ID in the other's slot.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[TransferSearch] @SearchID, @TargetUser, @SourceUser", new {SearchID = searchID, TargetUser = targetUser, SourceUser = sourceUser});
                return __sql__;
            }
            
            public static NPoco.Sql DaltadorTasksBetweenDatesRetreive(System.DateTime? startDueDate, System.DateTime? endDueDate, long? daltadorTemplateID, long? daltadorWorkplaceFieldID, long? daltadorEntityFieldID)
            {
                // Both date bounds go as they are, with their time of day and Kind untouched.
                // Nothing here trims or converts them, so whether an end bound is inclusive
                // depends on the procedure.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DaltadorTasksBetweenDatesRetreive] @startDueDate, @endDueDate, @daltadorTemplateID, @daltadorWorkplaceFieldID, @daltadorEntityFieldID", new {startDueDate = startDueDate, endDueDate = endDueDate, daltadorTemplateID = daltadorTemplateID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorEntityFieldID = daltadorEntityFieldID});
                return __sql__;
            }
            
            public static NPoco.Sql WEBGetTemplates(long? principalID, long? groupFieldID, long? templateID, long? groupID)
            {
                // All four IDs are optional, and any left out arrives as NULL. How the procedure
                // combines the non-null ones is not decided here.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[WEBGetTemplates] @PrincipalID, @GroupFieldID, @TemplateID, @GroupID", new {PrincipalID = principalID, GroupFieldID = groupFieldID, TemplateID = templateID, GroupID = groupID});
                return __sql__;
            }
            
            public static NPoco.Sql DASHAddToPollingQueue(long? docID, int? entityType, int? eventType, string docPrincipalsIDs)
            {
                // entityType and eventType are plain int? values, so a caller holding an enum must
                // cast it before the call. docPrincipalsIDs packs many IDs into one string whose
                // separator is agreed with the procedure.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DASHAddToPollingQueue] @DocID, @EntityType, @EventType, @DocPrincipalsIDs", new {DocID = docID, EntityType = entityType, EventType = eventType, DocPrincipalsIDs = docPrincipalsIDs});
                return __sql__;
            }
            
            public static NPoco.Sql TransferTemplate(long? templateID, long? targetUser, long? sourceUser)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[TransferTemplate] @TemplateID, @TargetUser, @SourceUser", new {TemplateID = templateID, TargetUser = targetUser, SourceUser = sourceUser});
                return __sql__;
            }
            
            /// <summary>
            /// Same argument list as DaltadorMeetingsRelativeRetreive, sent to the tasks procedure
            /// instead.
            /// </summary>
            public static NPoco.Sql DaltadorTasksRelatedRetreive(long? userID, long? daltadorWorkplaceFieldID, string daltadorWorkplaceValue, long? daltadorEntityFieldID, string daltadorEntityValue, bool? includeDrafts, bool? includeArchive, System.DateTime? startDate, string userList)
            {
                // userList is the one argument beyond the DaltadorTasksRetreive set. It sits last
                // in both the placeholder list and the anonymous object to match its slot in the
                // procedure.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DaltadorTasksRelatedRetreive] @userID, @daltadorWorkplaceFieldID, @daltadorWorkplaceValue, @daltadorEntityFieldID, @daltadorEntityValue, @includeDrafts, @includeArchive, @startDate, @userList", new {userID = userID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorWorkplaceValue = daltadorWorkplaceValue, daltadorEntityFieldID = daltadorEntityFieldID, daltadorEntityValue = daltadorEntityValue, includeDrafts = includeDrafts, includeArchive = includeArchive, startDate = startDate, userList = userList});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateDetailsTimestamp(long? docID)
            {
                // A single document ID, sent as NULL when docID is null.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateDetailsTimestamp] @DocID", new {DocID = docID});
                return __sql__;
            }
            
            public static NPoco.Sql MoveToArchiveDB(string docIDs)
            {
                // docIDs carries a whole batch in one string, so one exec covers every listed
                // document. MoveToMainDB takes a string of the same shape.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[MoveToArchiveDB] @DocIDs", new {DocIDs = docIDs});
                return __sql__;
            }
            
            public static NPoco.Sql TransferUser(long? targetUser, string targetUserJob, long? sourceUser, string sourceUserJob, long? currentUser, string currentUserJob)
            {
                // Three user ID and job pairs are sent in target, source, current order, each ID
                // just before its job string. Reordering the arguments here would pair an ID with
                // the wrong job.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[TransferUser] @TargetUser, @TargetUserJob, @SourceUser, @SourceUserJob, @CurrentUser, @CurrentUserJob", new {TargetUser = targetUser, TargetUserJob = targetUserJob, SourceUser = sourceUser, SourceUserJob = sourceUserJob, CurrentUser = currentUser, CurrentUserJob = currentUserJob});
                return __sql__;
            }
            
            /// <summary>
            /// Same argument list as DaltadorMeetingsRetreive, sent to the tasks procedure instead.
            /// </summary>
            public static NPoco.Sql DaltadorTasksRetreive(long? userID, long? daltadorWorkplaceFieldID, string daltadorWorkplaceValue, long? daltadorEntityFieldID, string daltadorEntityValue, bool? includeDrafts, bool? includeArchive, System.DateTime? startDate)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DaltadorTasksRetreive] @userID, @daltadorWorkplaceFieldID, @daltadorWorkplaceValue, @daltadorEntityFieldID, @daltadorEntityValue, @includeDrafts, @includeArchive, @startDate", new {userID = userID, daltadorWorkplaceFieldID = daltadorWorkplaceFieldID, daltadorWorkplaceValue = daltadorWorkplaceValue, daltadorEntityFieldID = daltadorEntityFieldID, daltadorEntityValue = daltadorEntityValue, includeDrafts = includeDrafts, includeArchive = includeArchive, startDate = startDate});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateActivity(long? activityID, long? creatorID, string description, string richDescription)
            {
                // description and richDescription are separate strings sent side by side. Nothing
                // here keeps them in agreement.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateActivity] @activityID, @creatorID, @description, @richDescription", new {activityID = activityID, creatorID = creatorID, description = description, richDescription = richDescription});
                return __sql__;
            }
            
            public static NPoco.Sql CopyAttachment(long? attachID, long? docID, long? attachedBy, long? attachedByDelegate, string attachNewName, string attachNotes, string displayText, out System.Data.SqlClient.SqlParameter newAttachID)
            {
                // The output parameter is made before the Sql, so the caller holds the very object
                // the command will fill. BigInt is fixed-length, so unlike the NVarChar outputs
                // below it needs no Size.
                newAttachID = new System.Data.SqlClient.SqlParameter("@newAttachID", System.Data.SqlDbType.BigInt);
                // With Output direction, ADO.NET copies the procedure's value into
                // newAttachID.Value after the command runs. Before that the value is still unset,
                // and afterwards it is DBNull if the procedure leaves it null.
                newAttachID.Direction = System.Data.ParameterDirection.Output;
                // The SqlParameter itself is the value of the newAttachID property, so NPoco adds
                // it to the command instead of wrapping it. The out keyword in the text makes SQL
                // Server write back to it, and without either one Value is never filled.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[CopyAttachment] @attachID, @docID, @attachedBy, @attachedByDelegate, @attachNewName, @attachNotes, @displayText, @newAttachID out", new {attachID = attachID, docID = docID, attachedBy = attachedBy, attachedByDelegate = attachedByDelegate, attachNewName = attachNewName, attachNotes = attachNotes, displayText = displayText, newAttachID = newAttachID});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateAttachment(long? attachID, string name, string notes, byte[] data, byte[] hash, string displayText, int? attachType)
            {
                // data and hash are byte arrays sent as binary parameters, and a null array sends
                // NULL. AttachType is the one capitalised placeholder here, and its property is
                // spelled to match.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateAttachment] @attachID, @name, @notes, @data, @hash, @displayText, @AttachType", new {attachID = attachID, name = name, notes = notes, data = data, hash = hash, displayText = displayText, AttachType = attachType});
                return __sql__;
            }
            
            public static NPoco.Sql SetSessionToken(string sessionID, string token, System.DateTime? tokenExpirationTime, long? principalID)
            {
                // tokenExpirationTime is passed with no time-zone conversion. The caller must
                // supply it on the same clock the procedure compares it against.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[SetSessionToken] @SessionID, @Token, @TokenExpirationTime, @PrincipalID", new {SessionID = sessionID, Token = token, TokenExpirationTime = tokenExpirationTime, PrincipalID = principalID});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateTemplateFieldsDetails(long? templateID, string fieldIDs, string @required, string usage, string enabled, string isKey, string isInfluencing)
            {
                // The property required = @required has the name required, the @ not being part of
                // it, which matches the @required placeholder. The other flags are strings sent as
                // they are, unparsed here.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateTemplateFieldsDetails] @templateID, @fieldIDs, @required, @usage, @enabled, @isKey, @isInfluencing", new {templateID = templateID, fieldIDs = fieldIDs, required = @required, usage = usage, enabled = enabled, isKey = isKey, isInfluencing = isInfluencing});
                return __sql__;
            }
            
            public static NPoco.Sql AddNewTemplateFieldsToItems(long? templateID)
            {
                // A single template ID is the only input. A null is sent as NULL.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[AddNewTemplateFieldsToItems] @TemplateID", new {TemplateID = templateID});
                return __sql__;
            }
            
            public static NPoco.Sql MoveToMainDB(string docIDs)
            {
                // Like MoveToArchiveDB, this takes all document IDs in one string, so a single
                // exec handles the whole batch.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[MoveToMainDB] @DocIDs", new {DocIDs = docIDs});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateTemplatePractice(long? templateID, long? practiceID, int? practiceType, string practiceName, string hTML)
            {
                // The argument hTML feeds the property HTML, so the name matches the @HTML
                // placeholder exactly. The lower-case h on the C# side never reaches the SQL.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateTemplatePractice] @TemplateID, @PracticeID, @PracticeType, @PracticeName, @HTML", new {TemplateID = templateID, PracticeID = practiceID, PracticeType = practiceType, PracticeName = practiceName, HTML = hTML});
                return __sql__;
            }
            
            public static NPoco.Sql GetUserNotificationOptions(long? principalID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[GetUserNotificationOptions] @PrincipalID", new {PrincipalID = principalID});
                return __sql__;
            }
            
            public static NPoco.Sql SetPrincipalMonitorStatus(long? principalID, int? status)
            {
                // status is a plain int?, so a caller with an enum must cast it. Null sends NULL.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[SetPrincipalMonitorStatus] @PrincipalID, @Status", new {PrincipalID = principalID, Status = status});
                return __sql__;
            }
            
            public static NPoco.Sql DASHGetMyWeek(long? principalID, long? numberOfDates)
            {
                // numberOfDates is a long? even though it is a count; null sends NULL.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DASHGetMyWeek] @PrincipalID, @NumberOfDates", new {PrincipalID = principalID, NumberOfDates = numberOfDates});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateTemplatePracticeActionParam(long? templateID, string actionGUID, int? paramType, string paramValue)
            {
                // actionGUID is a string, so it is sent as text rather than as a uniqueidentifier.
                // Its format is not checked here.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateTemplatePracticeActionParam] @TemplateID, @ActionGUID, @ParamType, @ParamValue", new {TemplateID = templateID, ActionGUID = actionGUID, ParamType = paramType, ParamValue = paramValue});
                return __sql__;
            }
            
            public static NPoco.Sql GetUserActivityReportData(long? principalID, System.DateTime? startDate, System.DateTime? endDate)
            {
                // Both dates go as given. The caller must order startDate and endDate, since
                // nothing here swaps or checks them.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[GetUserActivityReportData] @PrincipalID, @StartDate, @EndDate", new {PrincipalID = principalID, StartDate = startDate, EndDate = endDate});
                return __sql__;
            }
            
            public static NPoco.Sql GetDefaultLookupFields(long? fieldID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[GetDefaultLookupFields] @FieldID", new {FieldID = fieldID});
                return __sql__;
            }
            
            public static NPoco.Sql UserAuthenticationAssignUser(string loginName, string userName, int? userType, string email, out System.Data.SqlClient.SqlParameter uniqueID)
            {
                // NVarChar is variable-length. An output parameter of that type needs a Size set
                // before execution, or ADO.NET rejects the command.
                uniqueID = new System.Data.SqlClient.SqlParameter("@UniqueID", System.Data.SqlDbType.NVarChar);
                uniqueID.Direction = System.Data.ParameterDirection.Output;
                // 255 caps the text copied back into uniqueID.Value. A longer value from the
                // procedure is cut to 255 characters.
                uniqueID.Size = 255;
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UserAuthenticationAssignUser] @UniqueID out, @LoginName, @UserName, @UserType, @Email", new {UniqueID = uniqueID, LoginName = loginName, UserName = userName, UserType = userType, Email = email});
                return __sql__;
            }
            
            public static NPoco.Sql DecisionCancel(long? docID, long? accountID, string comment, bool? moveToRecycle, bool? changeStatusToCancel)
            {
                // moveToRecycle and changeStatusToCancel are independent flags, so any mix of
                // true, false or null is sent as given.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DecisionCancel] @docID, @accountID, @comment, @moveToRecycle, @changeStatusToCancel", new {docID = docID, accountID = accountID, comment = comment, moveToRecycle = moveToRecycle, changeStatusToCancel = changeStatusToCancel});
                return __sql__;
            }
            
            public static NPoco.Sql PrincipalGetFavoriteTemplates(long? principalID, string groupIDs)
            {
                // groupIDs packs several IDs into one string, whose format is agreed with the
                // procedure.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[PrincipalGetFavoriteTemplates] @principalID, @groupIDs", new {principalID = principalID, groupIDs = groupIDs});
                return __sql__;
            }
            
            public static NPoco.Sql GetNumeratorValue(long? fieldID, long? docID, out System.Data.SqlClient.SqlParameter numeratorValue)
            {
                numeratorValue = new System.Data.SqlClient.SqlParameter("@NumeratorValue", System.Data.SqlDbType.NVarChar);
                numeratorValue.Direction = System.Data.ParameterDirection.Output;
                // Size 100 bounds the text read back into numeratorValue.Value. For example, a
                // 120-character result would arrive cut to its first 100 characters.
                numeratorValue.Size = 100;
                // The output placeholder sits last here, after @FieldID and @DocID, matching the
                // procedure's third parameter.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[GetNumeratorValue] @FieldID, @DocID, @NumeratorValue out", new {FieldID = fieldID, DocID = docID, NumeratorValue = numeratorValue});
                return __sql__;
            }
            
            public static NPoco.Sql UserAuthenticationByEmail(string email)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UserAuthenticationByEmail] @Email", new {Email = email});
                return __sql__;
            }
            
            public static NPoco.Sql DecisionFreeze(long? decisionID, long? accountID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DecisionFreeze] @DecisionID, @AccountID", new {DecisionID = decisionID, AccountID = accountID});
                return __sql__;
            }
            
            public static NPoco.Sql CustomFieldUpdate(long? docID, long? fieldID, long? principalID, string stringValue, long? intValue, double? floatValue, System.DateTime? dateValue, string extraValue, int? updateMask, bool? isManualCalc, string propertiesJSON)
            {
                // One value slot per data type is sent on every call, along with updateMask and
                // isManualCalc. Nothing here clears the unused slots, so callers pass null in the
                // ones they do not mean to set. propertiesJSON goes as a plain string, unparsed
                // and unvalidated.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[CustomFieldUpdate] @DocID, @FieldID, @PrincipalID, @StringValue, @IntValue, @FloatValue, @DateValue, @ExtraValue, @UpdateMask, @IsManualCalc, @PropertiesJSON", new {DocID = docID, FieldID = fieldID, PrincipalID = principalID, StringValue = stringValue, IntValue = intValue, FloatValue = floatValue, DateValue = dateValue, ExtraValue = extraValue, UpdateMask = updateMask, IsManualCalc = isManualCalc, PropertiesJSON = propertiesJSON});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateNumeratorParentDocIDValue(long? docID, long? parentDocID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateNumeratorParentDocIDValue] @DocID, @ParentDocID", new {DocID = docID, ParentDocID = parentDocID});
                return __sql__;
            }
            
            public static NPoco.Sql UsageSystemOverall(System.DateTime? fromdate, System.DateTime? tilldate, string department, long? subDomainID)
            {
                // Placeholder case follows the procedure's parameter names, so this one mixes
                // @fromdate and @tilldate with @SubDomainID. Each property must be spelled exactly
                // like its placeholder.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UsageSystemOverall] @fromdate, @tilldate, @department, @SubDomainID", new {fromdate = fromdate, tilldate = tilldate, department = department, SubDomainID = subDomainID});
                return __sql__;
            }
            
            public static NPoco.Sql DecisionReopen(long? decisionID, long? accountID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DecisionReopen] @decisionID, @accountID", new {decisionID = decisionID, accountID = accountID});
                return __sql__;
            }
            
            public static NPoco.Sql AddToParent(long? accountID, long? parentID, long? childID, bool? copyFromParent)
            {
                // accountID comes first, ahead of parentID and childID. Swapping parentID and
                // childID compiles, since both are long?, but reverses the relation the procedure
                // records.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[AddToParent] @accountID, @parentID, @childID, @copyFromParent", new {accountID = accountID, parentID = parentID, childID = childID, copyFromParent = copyFromParent});
                return __sql__;
            }
            
            public static NPoco.Sql UserByEmail(string email, out System.Data.SqlClient.SqlParameter userID)
            {
                // After the command runs, userID.Value holds the ID, or DBNull if the procedure
                // sets none. A direct cast such as (long)userID.Value would throw
                // InvalidCastException on DBNull, so callers check for it first.
                userID = new System.Data.SqlClient.SqlParameter("@userID", System.Data.SqlDbType.BigInt);
                userID.Direction = System.Data.ParameterDirection.Output;
                // The out keyword marks @userID as an output slot in the exec text. Paired with
                // the Output direction set above, it lets the value flow back.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UserByEmail] @email, @userID out", new {email = email, userID = userID});
                return __sql__;
            }
            
            public static NPoco.Sql DecisionUnfreeze(long? decisionID, long? accountID, int? status, string userIDs, string originalStatuses)
            {
                // userIDs and originalStatuses are two separate strings sent alongside status. Any
                // pairing between their entries is handled by the procedure.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DecisionUnfreeze] @DecisionID, @AccountID, @Status, @UserIDs, @OriginalStatuses", new {DecisionID = decisionID, AccountID = accountID, Status = status, UserIDs = userIDs, OriginalStatuses = originalStatuses});
                return __sql__;
            }
            
            public static NPoco.Sql TaskComplete(long? docID, long? accountID, long? delegateID, string comment, System.DateTime? dateComplete, bool? moveToRecycle, bool? isOwnerCanClose, bool? removeFromParent, bool? isWorkWithLowerPermissions, double? actualWorkDuration, bool? forceSkipPendingApproval)
            {
                // Eleven positional arguments are sent. actualWorkDuration is a double? and goes
                // as a floating-point value, and the four trailing flags are independent bits that
                // may each be null.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[TaskComplete] @docID, @accountID, @delegateID, @comment, @dateComplete, @moveToRecycle, @isOwnerCanClose, @removeFromParent, @isWorkWithLowerPermissions, @actualWorkDuration, @forceSkipPendingApproval", new {docID = docID, accountID = accountID, delegateID = delegateID, comment = comment, dateComplete = dateComplete, moveToRecycle = moveToRecycle, isOwnerCanClose = isOwnerCanClose, removeFromParent = removeFromParent, isWorkWithLowerPermissions = isWorkWithLowerPermissions, actualWorkDuration = actualWorkDuration, forceSkipPendingApproval = forceSkipPendingApproval});
                return __sql__;
            }
            
            public static NPoco.Sql MoveToFolder(string docIDs, long? targetFolderID, long? userID)
            {
                // docIDs holds a batch in one string, while targetFolderID and userID are single
                // values applied to the whole batch.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[MoveToFolder] @docIDs, @targetFolderID, @userID", new {docIDs = docIDs, targetFolderID = targetFolderID, userID = userID});
                return __sql__;
            }
            
            public static NPoco.Sql UserIsDelegate(long? accountID, long? userID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UserIsDelegate] @accountID, @userID", new {accountID = accountID, userID = userID});
                return __sql__;
            }
            
            public static NPoco.Sql DeleteDraftDocument(long? docID, long? accountID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DeleteDraftDocument] @docID, @accountID", new {docID = docID, accountID = accountID});
                return __sql__;
            }
            
            public static NPoco.Sql TaskReopen(long? docID, long? accountID, string forUsers, int? itemStatus, int? userStatus)
            {
                // forUsers is one string of users, and itemStatus and userStatus are plain int?
                // codes that callers cast from any enum they hold.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[TaskReopen] @docID, @accountID, @forUsers, @itemStatus, @userStatus", new {docID = docID, accountID = accountID, forUsers = forUsers, itemStatus = itemStatus, userStatus = userStatus});
                return __sql__;
            }
            
            public static NPoco.Sql MeetingMoveToRecycleFolder(long? docID, long? accountID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[MeetingMoveToRecycleFolder] @docID, @accountID", new {docID = docID, accountID = accountID});
                return __sql__;
            }
            
            public static NPoco.Sql UserUpdate(long? principalID, int? userType, string jobTitle, string department, bool? isPrivate, int? clientType, int? updateMask)
            {
                // updateMask is passed through untouched beside the field values. All fields are
                // sent on every call whatever the mask says.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UserUpdate] @PrincipalID, @UserType, @JobTitle, @Department, @IsPrivate, @ClientType, @UpdateMask", new {PrincipalID = principalID, UserType = userType, JobTitle = jobTitle, Department = department, IsPrivate = isPrivate, ClientType = clientType, UpdateMask = updateMask});
                return __sql__;
            }
            
            public static NPoco.Sql DeleteTemplatePracticeAction(long? templateID, long? practiceID, string actionGUID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DeleteTemplatePracticeAction] @TemplateID, @PracticeID, @ActionGUID", new {TemplateID = templateID, PracticeID = practiceID, ActionGUID = actionGUID});
                return __sql__;
            }
            
            public static NPoco.Sql UpdateNumeratorParentDocIDBookmark(long? docID, long? parentDocID, long? fieldID)
            {
                // This differs from UpdateNumeratorParentDocIDValue only by the extra @FieldID
                // slot at the end.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[UpdateNumeratorParentDocIDBookmark] @DocID, @ParentDocID, @FieldID", new {DocID = docID, ParentDocID = parentDocID, FieldID = fieldID});
                return __sql__;
            }
            
            public static NPoco.Sql GetDocsByKeyField(long? accountID, long? docID, long? typeID, long? fieldID, string value, System.DateTime? startDate, System.DateTime? endDate, string dateField, bool? isWeb, long? groupID)
            {
                // Ten positional arguments are sent. dateField is plain text sent next to the date
                // bounds and is not checked here, and isWeb goes as a bit.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[GetDocsByKeyField] @AccountID, @DocID, @TypeID, @FieldID, @Value, @StartDate, @EndDate, @DateField, @IsWeb, @GroupID", new {AccountID = accountID, DocID = docID, TypeID = typeID, FieldID = fieldID, Value = value, StartDate = startDate, EndDate = endDate, DateField = dateField, IsWeb = isWeb, GroupID = groupID});
                return __sql__;
            }
            
            public static NPoco.Sql ReplaceDocUsers(long? docID, string newUserString, int? userAccessRight, int? status)
            {
                // newUserString carries all new users in one string. userAccessRight and status
                // are single int? codes sent with it.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[ReplaceDocUsers] @docID, @newUserString, @userAccessRight, @status", new {docID = docID, newUserString = newUserString, userAccessRight = userAccessRight, status = status});
                return __sql__;
            }
            
            public static NPoco.Sql DocMoveToRecycleByRecipient(long? docID, long? accountID)
            {
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DocMoveToRecycleByRecipient] @docID, @accountID", new {docID = docID, accountID = accountID});
                return __sql__;
            }
            
            public static NPoco.Sql DeleteTemplatePracticeActionParam(long? templateID, string actionGUID, int? paramType)
            {
                // This takes the same template ID and action key as
                // UpdateTemplatePracticeActionParam, with paramType selecting which parameter the
                // procedure acts on.
                var __sql__ = NPoco.Sql.Builder.Append(";exec dbo.[DeleteTemplatePracticeActionParam] @TemplateID, @ActionGUID, @ParamType", new {TemplateID = templateID, ActionGUID = actionGUID, ParamType = paramType});
                return __sql__;
            }
        }
    }
}
