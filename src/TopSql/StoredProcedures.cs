using System;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[System.CodeDom.Compiler.GeneratedCode("TextTemplatingFileGenerator", "10")]
	public static partial class StoredProcedures
	{
		public static partial class SelraNia
		{
			public static NPoco.Sql PrincipalGetDirtyCountByFolder(long? userID, long? accountID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PrincipalGetDirtyCountByFolder] @userID, @accountID", new { userID = userID, accountID = accountID });
			}
			
			public static NPoco.Sql DeleteActivities(string activityIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[DeleteActivities] @activityIDs", new { activityIDs = activityIDs });
			}
			
			public static NPoco.Sql DashSaveDispatcherSettings(long? principalID, int? autoRefreshRate, int? verificationCountdownTime, int? numberOfButtons)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[DashSaveDispatcherSettings] @PrincipalID, @AutoRefreshRate, @VerificationCountdownTime, @NumberOfButtons", new { PrincipalID = principalID, AutoRefreshRate = autoRefreshRate, VerificationCountdownTime = verificationCountdownTime, NumberOfButtons = numberOfButtons });
			}
			
			public static NPoco.Sql IsEmployeeOf(long? employeeID, string managerIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[IsEmployeeOf] @EmployeeID, @ManagerIDs", new { EmployeeID = employeeID, ManagerIDs = managerIDs });
			}
			
			public static NPoco.Sql AdminGetUsers(string searchString, string department, string userTypeFilter, int? authentication, string roleFilter, bool? showGroupMembers)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[AdminGetUsers] @searchString, @department, @userTypeFilter, @authentication, @roleFilter, @ShowGroupMembers", new { searchString = searchString, department = department, userTypeFilter = userTypeFilter, authentication = authentication, roleFilter = roleFilter, ShowGroupMembers = showGroupMembers });
			}
			
			public static NPoco.Sql GetNextNotification(string processID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[GetNextNotification] @processID", new { processID = processID });
			}
			
			public static NPoco.Sql IsManagerOf(long? managerID, string employeeIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[IsManagerOf] @ManagerID, @EmployeeIDs", new { ManagerID = managerID, EmployeeIDs = employeeIDs });
			}
			
			public static NPoco.Sql PrincipalGetFolders(long? principalID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PrincipalGetFolders] @principalID", new { principalID = principalID });
			}
			
			public static NPoco.Sql RegisterServer(string serverName)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[RegisterServer] @ServerName", new { ServerName = serverName });
			}
			
			public static NPoco.Sql GetTableVersion(string tableName)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[GetTableVersion] @TableName", new { TableName = tableName });
			}
			
			public static NPoco.Sql GetVersionID(int? major, int? minor, int? build, int? revision, out System.Data.SqlClient.SqlParameter versionID)
			{
				versionID = new System.Data.SqlClient.SqlParameter("@VersionID", System.Data.SqlDbType.BigInt) { Direction = System.Data.ParameterDirection.Output };
				
				return NPoco.Sql.Builder
					.Append(";exec dbo.[GetVersionID] @Major, @Minor, @Build, @Revision, @VersionID out", new { Major = major, Minor = minor, Build = build, Revision = revision, VersionID = versionID });
			}
			
			public static NPoco.Sql PrincipalSetAccessRights(long? principalID, long? principalIDwithRights, int? accessRight, bool? removeFromRelatedObjects)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PrincipalSetAccessRights] @principalID, @principalIDwithRights, @accessRight, @removeFromRelatedObjects", new { principalID = principalID, principalIDwithRights = principalIDwithRights, accessRight = accessRight, removeFromRelatedObjects = removeFromRelatedObjects });
			}
			
			public static NPoco.Sql GroupUpdate(long? delegateID, long? groupID, string name, string menagersIDs, string regularIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[GroupUpdate] @delegateID, @groupID, @name, @menagersIDs, @regularIDs", new { delegateID = delegateID, groupID = groupID, name = name, menagersIDs = menagersIDs, regularIDs = regularIDs });
			}
			
			public static NPoco.Sql LookupGetAuthorizedPrincipals(long? lookupID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[LookupGetAuthorizedPrincipals] @LookupID", new { LookupID = lookupID });
			}
			
			public static NPoco.Sql PrincipalSetDelegates(long? principalID, string delegateIDs, int? accessRight)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PrincipalSetDelegates] @principalID, @delegateIDs, @accessRight", new { principalID = principalID, delegateIDs = delegateIDs, accessRight = accessRight });
			}
			
			public static NPoco.Sql ReportExists(long? ownerID, string name)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportExists] @ownerID, @name", new { ownerID = ownerID, name = name });
			}
			
			public static NPoco.Sql WEBCopyAttachments(long? principalID, long? delegateID, long? oldDocID, long? newDocID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[WEBCopyAttachments] @PrincipalID, @DelegateID, @OldDocID, @NewDocID", new { PrincipalID = principalID, DelegateID = delegateID, OldDocID = oldDocID, NewDocID = newDocID });
			}
			
			public static NPoco.Sql PrincipalSetEmails(long? principalID, string emails)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PrincipalSetEmails] @principalID, @emails", new { principalID = principalID, emails = emails });
			}
			
			public static NPoco.Sql SynchronizeDelegateFolders(long? principalID, long? delegateID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SynchronizeDelegateFolders] @PrincipalID, @DelegateID", new { PrincipalID = principalID, DelegateID = delegateID });
			}
			
			public static NPoco.Sql SystemSettingsWrite(string section, string name, string value)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SystemSettingsWrite] @section, @name, @value", new { section = section, name = name, value = value });
			}
			
			public static NPoco.Sql WEBGetUsers(string str, bool? isMultiselect, long? groupID, bool? limitToTeamMembers)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[WEBGetUsers] @str, @IsMultiselect, @GroupID, @LimitToTeamMembers", new { str = str, IsMultiselect = isMultiselect, GroupID = groupID, LimitToTeamMembers = limitToTeamMembers });
			}
			
			public static NPoco.Sql SetDelegateNotificationOptions(long? principalID, long? delegateID, int? options, string email)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SetDelegateNotificationOptions] @PrincipalID, @DelegateID, @Options, @Email", new { PrincipalID = principalID, DelegateID = delegateID, Options = options, Email = email });
			}
			
			public static NPoco.Sql PrincipalsByEmail(string email)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PrincipalsByEmail] @email", new { email = email });
			}
			
			public static NPoco.Sql UpdateTableVersion(string tableName)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UpdateTableVersion] @TableName", new { TableName = tableName });
			}
			
			public static NPoco.Sql SetChildrenOrdinal(long? parentID, string childIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SetChildrenOrdinal] @ParentID, @ChildIDs", new { ParentID = parentID, ChildIDs = childIDs });
			}
			
			public static NPoco.Sql UploadLicense(string license, bool? isSubDomain, string domainName, long? subDomainID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UploadLicense] @License, @IsSubDomain, @DomainName, @SubDomainID", new { License = license, IsSubDomain = isSubDomain, DomainName = domainName, SubDomainID = subDomainID });
			}
			
			public static NPoco.Sql UserAuthenticationByGuid(string guid)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UserAuthenticationByGuid] @Guid", new { Guid = guid });
			}
			
			public static NPoco.Sql DASHGetStatisticRights(string statisticIds)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[DASHGetStatisticRights] @StatisticIds", new { StatisticIds = statisticIds });
			}
			
			public static NPoco.Sql ReportAddToFavorites(long? accountID, string reportIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportAddToFavorites] @accountID, @ReportIDs", new { accountID = accountID, ReportIDs = reportIDs });
			}
			
			public static NPoco.Sql UserAuthenticationDeleteUser(string loginName)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UserAuthenticationDeleteUser] @LoginName", new { LoginName = loginName });
			}
			
			public static NPoco.Sql ReportCreate(string name, long? accountID, long? userID, long? ownerID, int? reportType, string regularUsers, string adminUsers, bool? addToFavorites, string criterias, string fields, bool? responseColumn, bool? statusColumn, out System.Data.SqlClient.SqlParameter reportID)
			{
				reportID = new System.Data.SqlClient.SqlParameter("@reportID", System.Data.SqlDbType.BigInt) { Direction = System.Data.ParameterDirection.Output };
				
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportCreate] @name, @accountID, @userID, @ownerID, @reportType, @regularUsers, @adminUsers, @addToFavorites, @criterias, @fields, @responseColumn, @statusColumn, @reportID out", new { name = name, accountID = accountID, userID = userID, ownerID = ownerID, reportType = reportType, regularUsers = regularUsers, adminUsers = adminUsers, addToFavorites = addToFavorites, criterias = criterias, fields = fields, responseColumn = responseColumn, statusColumn = statusColumn, reportID = reportID });
			}
			
			public static NPoco.Sql UserAuthenticationUpdate(string uniqueID, string pIN1, string pIN2)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UserAuthenticationUpdate] @UniqueID, @PIN1, @PIN2", new { UniqueID = uniqueID, PIN1 = pIN1, PIN2 = pIN2 });
			}
			
			public static NPoco.Sql ReportDelete(string reportIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportDelete] @reportIDs", new { reportIDs = reportIDs });
			}
			
			public static NPoco.Sql UserAuthenticationByLoginName(string loginName)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UserAuthenticationByLoginName] @LoginName", new { LoginName = loginName });
			}
			
			public static NPoco.Sql ReportGetAvailable(long? userID, string groupIDs, int? roleMask)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportGetAvailable] @userID, @groupIDs, @roleMask", new { userID = userID, groupIDs = groupIDs, roleMask = roleMask });
			}
			
			public static NPoco.Sql VariableGet(string name, out System.Data.SqlClient.SqlParameter value)
			{
				value = new System.Data.SqlClient.SqlParameter("@Value", System.Data.SqlDbType.Variant) { Direction = System.Data.ParameterDirection.Output };
				
				return NPoco.Sql.Builder
					.Append(";exec dbo.[VariableGet] @Name, @Value out", new { Name = name, Value = value });
			}
			
			public static NPoco.Sql ReportGetFavorites(long? accountID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportGetFavorites] @accountID", new { accountID = accountID });
			}
			
			public static NPoco.Sql ReportGetStrongRights(string reportIDs, long? accountID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportGetStrongRights] @reportIDs, @accountID", new { reportIDs = reportIDs, accountID = accountID });
			}
			
			public static NPoco.Sql ChangeTaskCreator(long? taskID, long? from)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ChangeTaskCreator] @taskID, @from", new { taskID = taskID, from = from });
			}
			
			public static NPoco.Sql TemplateGetIdNameFieldsDefaults(long? templateID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[TemplateGetIdNameFieldsDefaults] @TemplateID", new { TemplateID = templateID });
			}
			
			public static NPoco.Sql DASHGetManagersBaseDataAll(long? principalID, long? viewerID, long? solutionID, long? docType, DateTime? startDate, DateTime? endDate, string templateID, string statusIDs, string userRole, int? showArchived, string dateField)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[DASHGetManagersBaseDataAll] @PrincipalID, @ViewerID, @SolutionID, @DocType, @StartDate, @EndDate, @TemplateID, @StatusIDs, @UserRole, @ShowArchived, @DateField", new { PrincipalID = principalID, ViewerID = viewerID, SolutionID = solutionID, DocType = docType, StartDate = startDate, EndDate = endDate, TemplateID = templateID, StatusIDs = statusIDs, UserRole = userRole, ShowArchived = showArchived, DateField = dateField });
			}
			
			public static NPoco.Sql ReportRemoveFromFavorites(long? accountID, string reportIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportRemoveFromFavorites] @accountID, @reportIDs", new { accountID = accountID, reportIDs = reportIDs });
			}
			
			public static NPoco.Sql PollingEntryAdd(long? principalID, long? delegateID, long? entityID, int? entityType, int? eventType)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PollingEntryAdd] @PrincipalID, @DelegateID, @EntityID, @EntityType, @EventType", new { PrincipalID = principalID, DelegateID = delegateID, EntityID = entityID, EntityType = entityType, EventType = eventType });
			}
			
			public static NPoco.Sql ReportSetRights(long? reportID, string regularUsers, string adminUsers)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportSetRights] @reportID, @regularUsers, @adminUsers", new { reportID = reportID, regularUsers = regularUsers, adminUsers = adminUsers });
			}
			
			public static NPoco.Sql PollingEntryRemove(long? principalID, long? delegateID, long? entityID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PollingEntryRemove] @PrincipalID, @DelegateID, @EntityID", new { PrincipalID = principalID, DelegateID = delegateID, EntityID = entityID });
			}
			
			public static NPoco.Sql SearchAddToFavorites(long? accountID, string searchIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchAddToFavorites] @accountID, @searchIDs", new { accountID = accountID, searchIDs = searchIDs });
			}
			
			public static NPoco.Sql AdminSetExportAttachmentsOptions(string exportPathUrl, string fieldIDs, string exportValue)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[AdminSetExportAttachmentsOptions] @ExportPathUrl, @FieldIDs, @ExportValue", new { ExportPathUrl = exportPathUrl, FieldIDs = fieldIDs, ExportValue = exportValue });
			}
			
			public static NPoco.Sql SearchCreate(string name, string abql, long? accountID, long? userID, int? searchType, long? ownerID, int? crossData, string regularUsers, string adminUsers, string userDirectives, bool? addToFavorites, out System.Data.SqlClient.SqlParameter searchID)
			{
				searchID = new System.Data.SqlClient.SqlParameter("@searchID", System.Data.SqlDbType.BigInt) { Direction = System.Data.ParameterDirection.Output };
				
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchCreate] @name, @abql, @accountID, @userID, @searchType, @ownerID, @crossData, @regularUsers, @adminUsers, @userDirectives, @addToFavorites, @searchID out", new { name = name, abql = abql, accountID = accountID, userID = userID, searchType = searchType, ownerID = ownerID, crossData = crossData, regularUsers = regularUsers, adminUsers = adminUsers, userDirectives = userDirectives, addToFavorites = addToFavorites, searchID = searchID });
			}
			
			public static NPoco.Sql PrincipalGetContainingGroupsNested(long? principalID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[PrincipalGetContainingGroupsNested] @principalID", new { principalID = principalID });
			}
			
			public static NPoco.Sql DisableCloneUsers(string principalIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[DisableCloneUsers] @PrincipalIDs", new { PrincipalIDs = principalIDs });
			}
			
			public static NPoco.Sql SearchDelete(string searchIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchDelete] @searchIDs", new { searchIDs = searchIDs });
			}
			
			public static NPoco.Sql ReportSetDetails(long? reportID, string name, int? reportType, long? ownerID, string criterias, string fields, bool? responseColumn, bool? statusColumn)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ReportSetDetails] @reportID, @name, @ReportType, @ownerID, @criterias, @fields, @responseColumn, @statusColumn", new { reportID = reportID, name = name, ReportType = reportType, ownerID = ownerID, criterias = criterias, fields = fields, responseColumn = responseColumn, statusColumn = statusColumn });
			}
			
			public static NPoco.Sql SearchExists(long? ownerID, string name)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchExists] @ownerID, @name", new { ownerID = ownerID, name = name });
			}
			
			public static NPoco.Sql SearchGetAvailable(long? userID, string groupIDs, int? roleMask)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchGetAvailable] @userID, @groupIDs, @roleMask", new { userID = userID, groupIDs = groupIDs, roleMask = roleMask });
			}
			
			public static NPoco.Sql UpdatesAdd(int? versionMajor, int? versionMinor, int? versionBuild, int? versionRevision, string codeName, string description, string updateURI, bool? runLocally, bool? selfUpdate, bool? silentMode, short? installOrder, bool? uninstallFirst, bool? critical, bool? enabled, string modifiedBy, DateTime? modifiedOn)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UpdatesAdd] @VersionMajor, @VersionMinor, @VersionBuild, @VersionRevision, @CodeName, @Description, @UpdateURI, @RunLocally, @SelfUpdate, @SilentMode, @InstallOrder, @UninstallFirst, @Critical, @Enabled, @ModifiedBy, @ModifiedOn", new { VersionMajor = versionMajor, VersionMinor = versionMinor, VersionBuild = versionBuild, VersionRevision = versionRevision, CodeName = codeName, Description = description, UpdateURI = updateURI, RunLocally = runLocally, SelfUpdate = selfUpdate, SilentMode = silentMode, InstallOrder = installOrder, UninstallFirst = uninstallFirst, Critical = critical, Enabled = enabled, ModifiedBy = modifiedBy, ModifiedOn = modifiedOn });
			}
			
			public static NPoco.Sql SearchGetFavorites(long? accountID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchGetFavorites] @accountID", new { accountID = accountID });
			}
			
			public static NPoco.Sql UpdatesModify(long? updateID, int? versionMajor, int? versionMinor, int? versionBuild, int? versionRevision, string codeName, string description, string updateURI, bool? runLocally, bool? selfUpdate, bool? silenMode, short? installOrder, bool? uninstallFirst, bool? critical, bool? enabled, string modifiedBy)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[UpdatesModify] @UpdateID, @VersionMajor, @VersionMinor, @VersionBuild, @VersionRevision, @CodeName, @Description, @UpdateURI, @RunLocally, @SelfUpdate, @SilenMode, @InstallOrder, @UninstallFirst, @Critical, @Enabled, @ModifiedBy", new { UpdateID = updateID, VersionMajor = versionMajor, VersionMinor = versionMinor, VersionBuild = versionBuild, VersionRevision = versionRevision, CodeName = codeName, Description = description, UpdateURI = updateURI, RunLocally = runLocally, SelfUpdate = selfUpdate, SilenMode = silenMode, InstallOrder = installOrder, UninstallFirst = uninstallFirst, Critical = critical, Enabled = enabled, ModifiedBy = modifiedBy });
			}
			
			public static NPoco.Sql SearchGetStrongRights(string searchIDs, long? accountID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchGetStrongRights] @searchIDs, @accountID", new { searchIDs = searchIDs, accountID = accountID });
			}
			
			public static NPoco.Sql VariableGetDate(string name, out System.Data.SqlClient.SqlParameter value)
			{
				value = new System.Data.SqlClient.SqlParameter("@Value", System.Data.SqlDbType.DateTime) { Direction = System.Data.ParameterDirection.Output };
				
				return NPoco.Sql.Builder
					.Append(";exec dbo.[VariableGetDate] @Name, @Value out", new { Name = name, Value = value });
			}
			
			public static NPoco.Sql ABRemovePrincipalRights(long? subDomainID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ABRemovePrincipalRights] @SubDomainID", new { SubDomainID = subDomainID });
			}
			
			public static NPoco.Sql SearchRemoveFromFavorites(long? accountID, string searchIDs)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchRemoveFromFavorites] @accountID, @searchIDs", new { accountID = accountID, searchIDs = searchIDs });
			}
			
			public static NPoco.Sql VariableGetNumber(string name, out System.Data.SqlClient.SqlParameter value)
			{
				value = new System.Data.SqlClient.SqlParameter("@Value", System.Data.SqlDbType.BigInt) { Direction = System.Data.ParameterDirection.Output };
				
				return NPoco.Sql.Builder
					.Append(";exec dbo.[VariableGetNumber] @Name, @Value out", new { Name = name, Value = value });
			}
			
			public static NPoco.Sql ABRemoveManagerEmplyoees(string subDomain)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[ABRemoveManagerEmplyoees] @SubDomain", new { SubDomain = subDomain });
			}
			
			public static NPoco.Sql SearchSetDetails(long? searchID, string name, string abql, int? searchType, long? ownerID, int? crossData)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchSetDetails] @searchID, @name, @abql, @searchType, @ownerID, @crossData", new { searchID = searchID, name = name, abql = abql, searchType = searchType, ownerID = ownerID, crossData = crossData });
			}
			
			public static NPoco.Sql VariableGetString(string name, out System.Data.SqlClient.SqlParameter value)
			{
				value = new System.Data.SqlClient.SqlParameter("@Value", System.Data.SqlDbType.NVarChar) { Direction = System.Data.ParameterDirection.Output, Size = 4000 };
				
				return NPoco.Sql.Builder
					.Append(";exec dbo.[VariableGetString] @Name, @Value out", new { Name = name, Value = value });
			}
			
			public static NPoco.Sql GetSubDomainUserEmailsList(long? subDomainID)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[GetSubDomainUserEmailsList] @SubDomainID", new { SubDomainID = subDomainID });
			}
			
			public static NPoco.Sql MoveToArchiveDBRenameArchiveDB(string oldName, string newName, string proceduresNamesList)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[MoveToArchiveDBRenameArchiveDB] @OldName, @NewName, @ProceduresNamesList", new { OldName = oldName, NewName = newName, ProceduresNamesList = proceduresNamesList });
			}
			
			public static NPoco.Sql SearchSetRights(long? searchID, string regularUsers, string adminUsers)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchSetRights] @searchID, @regularUsers, @adminUsers", new { searchID = searchID, regularUsers = regularUsers, adminUsers = adminUsers });
			}
			
			public static NPoco.Sql SearchSetUserDirectives(long? searchID, long? accountID, string directives)
			{
				return NPoco.Sql.Builder
					.Append(";exec dbo.[SearchSetUserDirectives] @searchID, @accountID, @directives", new { searchID = searchID, accountID = accountID, directives = directives });
			}
		}
	}
}
