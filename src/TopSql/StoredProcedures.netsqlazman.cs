/*
 * Builds NPoco Sql commands, one per stored procedure, each an exec statement whose @ placeholders
 * NPoco binds by name to the properties of an anonymous object. Nothing here touches a database:
 * the caller passes the returned Sql to an NPoco execute or query call, and only then does the
 * procedure run. Four builders also create a SqlParameter marked as output. They hand it back
 * through an out argument and place the same object in the arguments, so the caller reads its
 * Value after running the command. The methods share no fields, so they can be called in any
 * order.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Linq;
	using System.Data.SqlClient;
	using System.Security.Principal;
	using System.Security;
	using System.Security.AccessControl;
	using System.Security.Cryptography;
	using Microsoft.Win32;
	using System.Xml.Serialization;														   
	using NPoco;
	
	#region Model
	#endregion
	
	#region Classes
	
	public static partial class StoredProcedures
	{
		public static partial class netsqlazman
		{
				/// <summary>
		/// Execute the Stored Procedure [netsqlazman_GrantStoreAccess]
		/// </summary>
		public static Sql GrantStoreAccess(int? storeId, string sqlUserOrRole, byte? netSqlAzManFixedServerRole)
		{
			Sql sql;			
			// The leading semicolon tells NPoco to leave the text as written rather than prefix a
			// generated SELECT. NPoco strips it before sending. Each @ placeholder is looked up by
			// name among the anonymous object's properties, so a property must keep the same
			// spelling as its placeholder or NPoco cannot find a value for it.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_GrantStoreAccess] @StoreId, @SqlUserOrRole, @NetSqlAzManFixedServerRole", new { StoreId = storeId, SqlUserOrRole = sqlUserOrRole, NetSqlAzManFixedServerRole = netSqlAzManFixedServerRole });
			// Sql.Builder yields a new Sql on each access, so the returned command belongs to this
			// call alone and the caller may append more to it.
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_RevokeStoreAccess]
		/// </summary>
		public static Sql RevokeStoreAccess(int? storeId, string sqlUserOrRole, byte? netSqlAzManFixedServerRole)
		{
			Sql sql;			
			// Exec arguments bind by position, not by name, so the store id, user or role, and
			// fixed server role must stay in this order to reach the procedure's matching
			// parameters.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_RevokeStoreAccess] @StoreId, @SqlUserOrRole, @NetSqlAzManFixedServerRole", new { StoreId = storeId, SqlUserOrRole = sqlUserOrRole, NetSqlAzManFixedServerRole = netSqlAzManFixedServerRole });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_BizRuleDelete]
		/// </summary>
		public static Sql BizRuleDelete(int? bizRuleId, int? applicationId)
		{
			Sql sql;			
			// Both ids are nullable and nothing here rejects null; any check on them happens only
			// once the procedure runs.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_BizRuleDelete] @BizRuleId, @ApplicationId", new { BizRuleId = bizRuleId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreGroupDelete]
		/// </summary>
		public static Sql StoreGroupDelete(int? original_StoreGroupId, int? storeId)
		{
			Sql sql;			
			// The Original_ prefix appears in both the placeholder and the property. Renaming only
			// one of them leaves @Original_StoreGroupId with no matching property.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreGroupDelete] @Original_StoreGroupId, @StoreId", new { Original_StoreGroupId = original_StoreGroupId, StoreId = storeId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreGroupInsert]
		/// </summary>
		public static Sql StoreGroupInsert(int? storeId, byte[] objectSid, string name, string description, string lDapQuery, byte? groupType)
		{
			Sql sql;			
			// The placeholder @objectSid starts in lower case, like its property and unlike its
			// neighbours. The sid byte array is passed on unchanged.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreGroupInsert] @StoreId, @objectSid, @Name, @Description, @LDapQuery, @GroupType", new { StoreId = storeId, objectSid = objectSid, Name = name, Description = description, LDapQuery = lDapQuery, GroupType = groupType });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreGroupUpdate]
		/// </summary>
		public static Sql StoreGroupUpdate(int? storeId, byte[] objectSid, string name, string description, string lDapQuery, byte? groupType, int? original_StoreGroupId)
		{
			Sql sql;			
			// The id of the row to change comes last, after the new values. Each builder mirrors
			// its own procedure's order, so orders differ between otherwise similar methods.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreGroupUpdate] @StoreId, @objectSid, @Name, @Description, @LDapQuery, @GroupType, @Original_StoreGroupId", new { StoreId = storeId, objectSid = objectSid, Name = name, Description = description, LDapQuery = lDapQuery, GroupType = groupType, Original_StoreGroupId = original_StoreGroupId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationGroupInsert]
		/// </summary>
		public static Sql ApplicationGroupInsert(int? applicationId, byte[] objectSid, string name, string description, string lDapQuery, byte? groupType)
		{
			Sql sql;			
			// Same six values as StoreGroupInsert, with applicationId in place of storeId and the
			// rest in the same order.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationGroupInsert] @ApplicationId, @objectSid, @Name, @Description, @LDapQuery, @GroupType", new { ApplicationId = applicationId, objectSid = objectSid, Name = name, Description = description, LDapQuery = lDapQuery, GroupType = groupType });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationPermissionInsert]
		/// </summary>
		public static Sql ApplicationPermissionInsert(int? applicationId, string sqlUserOrRole, bool? isSqlRole, byte? netSqlAzManFixedServerRole)
		{
			Sql sql;			
			// The nullable bool isSqlRole sits between the user or role name and the fixed server
			// role. Swapping placeholders would hand the bool to the wrong procedure parameter.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationPermissionInsert] @ApplicationId, @SqlUserOrRole, @IsSqlRole, @NetSqlAzManFixedServerRole", new { ApplicationId = applicationId, SqlUserOrRole = sqlUserOrRole, IsSqlRole = isSqlRole, NetSqlAzManFixedServerRole = netSqlAzManFixedServerRole });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_RevokeApplicationAccess]
		/// </summary>
		public static Sql RevokeApplicationAccess(int? applicationId, string sqlUserOrRole, byte? netSqlAzManFixedServerRole)
		{
			Sql sql;			
			// Takes the same three values in the same order as GrantApplicationAccess, so both
			// builders can be fed from one set of inputs.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_RevokeApplicationAccess] @ApplicationId, @SqlUserOrRole, @NetSqlAzManFixedServerRole", new { ApplicationId = applicationId, SqlUserOrRole = sqlUserOrRole, NetSqlAzManFixedServerRole = netSqlAzManFixedServerRole });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationPermissionDelete]
		/// </summary>
		public static Sql ApplicationPermissionDelete(int? applicationPermissionId, int? applicationId)
		{
			Sql sql;			
			// Permission row id first, owning application id second; both are int?, so a swap at
			// the call site still compiles.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationPermissionDelete] @ApplicationPermissionId, @ApplicationId", new { ApplicationPermissionId = applicationPermissionId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_GrantApplicationAccess]
		/// </summary>
		public static Sql GrantApplicationAccess(int? applicationId, string sqlUserOrRole, byte? netSqlAzManFixedServerRole)
		{
			Sql sql;			
			// Same argument set as GrantStoreAccess, with applicationId in place of storeId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_GrantApplicationAccess] @ApplicationId, @SqlUserOrRole, @NetSqlAzManFixedServerRole", new { ApplicationId = applicationId, SqlUserOrRole = sqlUserOrRole, NetSqlAzManFixedServerRole = netSqlAzManFixedServerRole });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationDelete]
		/// </summary>
		public static Sql ApplicationDelete(int? storeId, int? applicationId)
		{
			Sql sql;			
			// Here storeId precedes applicationId, parent before child, whereas most delete
			// builders below put the child id first and applicationId last.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationDelete] @StoreId, @ApplicationId", new { StoreId = storeId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationInsert]
		/// </summary>
		public static Sql ApplicationInsert(int? storeId, string name, string description)
		{
			Sql sql;			
			// Unlike CreateDelegate, no output parameter is created here, so this builder returns
			// nothing besides the command text and its three values.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationInsert] @StoreId, @Name, @Description", new { StoreId = storeId, Name = name, Description = description });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationUpdate]
		/// </summary>
		public static Sql ApplicationUpdate(string name, string description, int? original_ApplicationId)
		{
			Sql sql;			
			// No store id is taken; the row is picked by original_ApplicationId alone, which comes
			// after the new name and description.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationUpdate] @Name, @Description, @Original_ApplicationId", new { Name = name, Description = description, Original_ApplicationId = original_ApplicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreAttributeInsert]
		/// </summary>
		public static Sql StoreAttributeInsert(int? storeId, string attributeKey, string attributeValue)
		{
			Sql sql;			
			// Key and value are plain strings passed on unchanged, whether null, empty or set.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreAttributeInsert] @StoreId, @AttributeKey, @AttributeValue", new { StoreId = storeId, AttributeKey = attributeKey, AttributeValue = attributeValue });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StorePermissionInsert]
		/// </summary>
		public static Sql StorePermissionInsert(int? storeId, string sqlUserOrRole, bool? isSqlRole, byte? netSqlAzManFixedServerRole)
		{
			Sql sql;			
			// Same shape as ApplicationPermissionInsert, with storeId in place of applicationId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StorePermissionInsert] @StoreId, @SqlUserOrRole, @IsSqlRole, @NetSqlAzManFixedServerRole", new { StoreId = storeId, SqlUserOrRole = sqlUserOrRole, IsSqlRole = isSqlRole, NetSqlAzManFixedServerRole = netSqlAzManFixedServerRole });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StorePermissionDelete]
		/// </summary>
		public static Sql StorePermissionDelete(int? storePermissionId, int? storeId)
		{
			Sql sql;			
			// Permission row id first, store id second, the same child-then-parent order as
			// ApplicationPermissionDelete.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StorePermissionDelete] @StorePermissionId, @StoreId", new { StorePermissionId = storePermissionId, StoreId = storeId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationAttributeInsert]
		/// </summary>
		public static Sql ApplicationAttributeInsert(int? applicationId, string attributeKey, string attributeValue)
		{
			Sql sql;			
			// Mirrors StoreAttributeInsert, with applicationId in place of storeId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationAttributeInsert] @ApplicationId, @AttributeKey, @AttributeValue", new { ApplicationId = applicationId, AttributeKey = attributeKey, AttributeValue = attributeValue });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemInsert]
		/// </summary>
		public static Sql ItemInsert(string name, string description, byte? itemType, int? bizRuleId, int? applicationId)
		{
			Sql sql;			
			// itemType is a nullable byte. bizRuleId and applicationId follow the item's name,
			// description and type.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemInsert] @Name, @Description, @ItemType, @BizRuleId, @ApplicationId", new { Name = name, Description = description, ItemType = itemType, BizRuleId = bizRuleId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreUpdate]
		/// </summary>
		public static Sql StoreUpdate(string name, string description, int? original_StoreId)
		{
			Sql sql;			
			// The row is chosen by original_StoreId, which comes last after the new name and
			// description.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreUpdate] @Name, @Description, @Original_StoreId", new { Name = name, Description = description, Original_StoreId = original_StoreId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreDelete]
		/// </summary>
		public static Sql StoreDelete(int? original_StoreId)
		{
			Sql sql;			
			// The only builder with a single argument.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreDelete] @Original_StoreId", new { Original_StoreId = original_StoreId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_CreateDelegate]
		/// </summary>
		public static Sql CreateDelegate(int? iTEMID, byte[] oWNERSID, byte? oWNERSIDWHEREDEFINED, byte[] dELEGATEDUSERSID, byte? sIDWHEREDEFINED, byte? aUTHORIZATIONTYPE, DateTime? vALIDFROM, DateTime? vALIDTO, out SqlParameter aUTHORIZATIONID)
		{
			// The output parameter is created and handed to the caller through the out argument
			// before the command text exists. Its Value stays unset until the returned Sql has
			// been executed.
			aUTHORIZATIONID = new SqlParameter("@AUTHORIZATIONID", System.Data.SqlDbType.Int);
			// Without the Output direction, ADO.NET would treat the parameter as input and would
			// not copy the procedure's value back into it.
			aUTHORIZATIONID.Direction = ParameterDirection.Output;
			
			Sql sql;			
			// Both the T-SQL out keyword after @AUTHORIZATIONID and the Output direction set above
			// are needed for a value to come back. The SqlParameter object itself goes into the
			// arguments, so the one the caller holds is the one the command fills. After
			// execution, aUTHORIZATIONID.Value holds the integer the procedure assigned to that
			// output.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_CreateDelegate] @ITEMID, @OWNERSID, @OWNERSIDWHEREDEFINED, @DELEGATEDUSERSID, @SIDWHEREDEFINED, @AUTHORIZATIONTYPE, @VALIDFROM, @VALIDTO, @AUTHORIZATIONID out", new { ITEMID = iTEMID, OWNERSID = oWNERSID, OWNERSIDWHEREDEFINED = oWNERSIDWHEREDEFINED, DELEGATEDUSERSID = dELEGATEDUSERSID, SIDWHEREDEFINED = sIDWHEREDEFINED, AUTHORIZATIONTYPE = aUTHORIZATIONTYPE, VALIDFROM = vALIDFROM, VALIDTO = vALIDTO, AUTHORIZATIONID = aUTHORIZATIONID });
			// The caller must keep the SqlParameter from the out argument. It is the only handle
			// to the output value, and each call makes a new one, so two commands never share it.
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_AuthorizationInsert]
		/// </summary>
		public static Sql AuthorizationInsert(int? itemId, byte[] ownerSid, byte? ownerSidWhereDefined, byte[] objectSid, byte? objectSidWhereDefined, byte? authorizationType, DateTime? validFrom, DateTime? validTo, int? applicationId)
		{
			Sql sql;			
			// Nine values in procedure order. The nullable DateTime bounds validFrom and validTo
			// are passed unchanged, and applicationId comes last.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_AuthorizationInsert] @ItemId, @ownerSid, @ownerSidWhereDefined, @objectSid, @objectSidWhereDefined, @AuthorizationType, @ValidFrom, @ValidTo, @ApplicationId", new { ItemId = itemId, ownerSid = ownerSid, ownerSidWhereDefined = ownerSidWhereDefined, objectSid = objectSid, objectSidWhereDefined = objectSidWhereDefined, AuthorizationType = authorizationType, ValidFrom = validFrom, ValidTo = validTo, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_GetStoreGroupSidMembers]
		/// </summary>
		public static Sql GetStoreGroupSidMembers(bool? iSMEMBER, byte[] gROUPOBJECTSID, bool? nETSQLAZMANMODE, string lDAPPATH, out SqlParameter member_cur)
		{
			// An Int output parameter, handed back through member_cur. The same object is embedded
			// in the arguments below, so its Value is filled once the command has run.
			member_cur = new SqlParameter("@member_cur", System.Data.SqlDbType.Int);
			member_cur.Direction = ParameterDirection.Output;
			
			Sql sql;			
			// The output placeholder is last, after the four inputs. Only its position in the text
			// matters to the procedure; where the property sits in the anonymous object does not.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_GetStoreGroupSidMembers] @ISMEMBER, @GROUPOBJECTSID, @NETSQLAZMANMODE, @LDAPPATH, @member_cur out", new { ISMEMBER = iSMEMBER, GROUPOBJECTSID = gROUPOBJECTSID, NETSQLAZMANMODE = nETSQLAZMANMODE, LDAPPATH = lDAPPATH, member_cur = member_cur });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationGroupDelete]
		/// </summary>
		public static Sql ApplicationGroupDelete(int? applicationGroupId, int? applicationId)
		{
			Sql sql;			
			// Group id first, application id second; both are int?, so the compiler would not
			// catch a swap.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationGroupDelete] @ApplicationGroupId, @ApplicationId", new { ApplicationGroupId = applicationGroupId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationGroupUpdate]
		/// </summary>
		public static Sql ApplicationGroupUpdate(byte[] objectSid, string name, string description, string lDapQuery, byte? groupType, int? original_ApplicationGroupId, int? applicationId)
		{
			Sql sql;			
			// The first argument is the sid rather than a container id. applicationId trails
			// original_ApplicationGroupId, the reverse of StoreGroupUpdate, where storeId leads.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationGroupUpdate] @objectSid, @Name, @Description, @LDapQuery, @GroupType, @Original_ApplicationGroupId, @ApplicationId", new { objectSid = objectSid, Name = name, Description = description, LDapQuery = lDapQuery, GroupType = groupType, Original_ApplicationGroupId = original_ApplicationGroupId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemAttributeInsert]
		/// </summary>
		public static Sql ItemAttributeInsert(int? itemId, string attributeKey, string attributeValue, int? applicationId)
		{
			Sql sql;			
			// itemId, then key and value, then applicationId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemAttributeInsert] @ItemId, @AttributeKey, @AttributeValue, @ApplicationId", new { ItemId = itemId, AttributeKey = attributeKey, AttributeValue = attributeValue, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreGroupMemberInsert]
		/// </summary>
		public static Sql StoreGroupMemberInsert(int? storeId, int? storeGroupId, byte[] objectSid, byte? whereDefined, bool? isMember)
		{
			Sql sql;			
			// After the sid come whereDefined, a nullable byte, and isMember, a nullable bool,
			// matching the procedure's order.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreGroupMemberInsert] @StoreId, @StoreGroupId, @objectSid, @WhereDefined, @IsMember", new { StoreId = storeId, StoreGroupId = storeGroupId, objectSid = objectSid, WhereDefined = whereDefined, IsMember = isMember });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreAttributeUpdate]
		/// </summary>
		public static Sql StoreAttributeUpdate(int? storeId, string attributeKey, string attributeValue, int? original_StoreAttributeId)
		{
			Sql sql;			
			// The attribute row to change is named by original_StoreAttributeId, which comes last.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreAttributeUpdate] @StoreId, @AttributeKey, @AttributeValue, @Original_StoreAttributeId", new { StoreId = storeId, AttributeKey = attributeKey, AttributeValue = attributeValue, Original_StoreAttributeId = original_StoreAttributeId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreAttributeDelete]
		/// </summary>
		public static Sql StoreAttributeDelete(int? storeId, int? storeAttributeId)
		{
			Sql sql;			
			// Store id first and attribute id second, the reverse of ItemAttributeDelete, which
			// puts its own row id first.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreAttributeDelete] @StoreId, @StoreAttributeId", new { StoreId = storeId, StoreAttributeId = storeAttributeId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationAttributeDelete]
		/// </summary>
		public static Sql ApplicationAttributeDelete(int? applicationId, int? applicationAttributeId)
		{
			Sql sql;			
			// Application id first, attribute id second, mirroring StoreAttributeDelete.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationAttributeDelete] @ApplicationId, @ApplicationAttributeId", new { ApplicationId = applicationId, ApplicationAttributeId = applicationAttributeId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationAttributeUpdate]
		/// </summary>
		public static Sql ApplicationAttributeUpdate(int? applicationId, string attributeKey, string attributeValue, int? original_ApplicationAttributeId)
		{
			Sql sql;			
			// Mirrors StoreAttributeUpdate, with applicationId as the leading container id.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationAttributeUpdate] @ApplicationId, @AttributeKey, @AttributeValue, @Original_ApplicationAttributeId", new { ApplicationId = applicationId, AttributeKey = attributeKey, AttributeValue = attributeValue, Original_ApplicationAttributeId = original_ApplicationAttributeId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemsHierarchyInsert]
		/// </summary>
		public static Sql ItemsHierarchyInsert(int? itemId, int? memberOfItemId, int? applicationId)
		{
			Sql sql;			
			// itemId and memberOfItemId are both int?. Swapping them at a call site compiles and
			// sends each value to the other's procedure parameter.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemsHierarchyInsert] @ItemId, @MemberOfItemId, @ApplicationId", new { ItemId = itemId, MemberOfItemId = memberOfItemId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemsHierarchyDelete]
		/// </summary>
		public static Sql ItemsHierarchyDelete(int? itemId, int? memberOfItemId, int? applicationId)
		{
			Sql sql;			
			// Same three arguments in the same order as ItemsHierarchyInsert, so one set of values
			// suits both builders.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemsHierarchyDelete] @ItemId, @MemberOfItemId, @ApplicationId", new { ItemId = itemId, MemberOfItemId = memberOfItemId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ReloadBizRule]
		/// </summary>
		public static Sql ReloadBizRule(int? itemId, int? bizRuleId, int? applicationId)
		{
			Sql sql;			
			// Three ids in the order item, rule, application.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ReloadBizRule] @ItemId, @BizRuleId, @ApplicationId", new { ItemId = itemId, BizRuleId = bizRuleId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ClearBizRule]
		/// </summary>
		public static Sql ClearBizRule(int? itemId, int? applicationId)
		{
			Sql sql;			
			// Item id first, application id second.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ClearBizRule] @ItemId, @ApplicationId", new { ItemId = itemId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationGroupMemberInsert]
		/// </summary>
		public static Sql ApplicationGroupMemberInsert(int? applicationGroupId, byte[] objectSid, byte? whereDefined, bool? isMember, int? applicationId)
		{
			Sql sql;			
			// Same member values as StoreGroupMemberInsert, but the container id, applicationId,
			// goes last instead of first.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationGroupMemberInsert] @ApplicationGroupId, @objectSid, @WhereDefined, @IsMember, @ApplicationId", new { ApplicationGroupId = applicationGroupId, objectSid = objectSid, WhereDefined = whereDefined, IsMember = isMember, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemUpdate]
		/// </summary>
		public static Sql ItemUpdate(string name, string description, byte? itemType, int? original_ItemId, int? applicationId)
		{
			Sql sql;			
			// The row is chosen by original_ItemId, fourth of five, with applicationId after it.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemUpdate] @Name, @Description, @ItemType, @Original_ItemId, @ApplicationId", new { Name = name, Description = description, ItemType = itemType, Original_ItemId = original_ItemId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemDelete]
		/// </summary>
		public static Sql ItemDelete(int? itemId, int? applicationId)
		{
			Sql sql;			
			// Item id first, application id second.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemDelete] @ItemId, @ApplicationId", new { ItemId = itemId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_DeleteDelegate]
		/// </summary>
		public static Sql DeleteDelegate(int? aUTHORIZATIONID, byte[] oWNERSID)
		{
			Sql sql;			
			// Unlike CreateDelegate, nothing comes back here: both arguments are inputs, the int?
			// id first and the sid byte array second.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_DeleteDelegate] @AUTHORIZATIONID, @OWNERSID", new { AUTHORIZATIONID = aUTHORIZATIONID, OWNERSID = oWNERSID });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_AuthorizationUpdate]
		/// </summary>
		public static Sql AuthorizationUpdate(int? itemId, byte[] ownerSid, byte? ownerSidWhereDefined, byte[] objectSid, byte? objectSidWhereDefined, byte? authorizationType, DateTime? validFrom, DateTime? validTo, int? original_AuthorizationId, int? applicationId)
		{
			Sql sql;			
			// Ten values: the same nine as AuthorizationInsert, with original_AuthorizationId
			// inserted just before applicationId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_AuthorizationUpdate] @ItemId, @ownerSid, @ownerSidWhereDefined, @objectSid, @objectSidWhereDefined, @AuthorizationType, @ValidFrom, @ValidTo, @Original_AuthorizationId, @ApplicationId", new { ItemId = itemId, ownerSid = ownerSid, ownerSidWhereDefined = ownerSidWhereDefined, objectSid = objectSid, objectSidWhereDefined = objectSidWhereDefined, AuthorizationType = authorizationType, ValidFrom = validFrom, ValidTo = validTo, Original_AuthorizationId = original_AuthorizationId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_AuthorizationDelete]
		/// </summary>
		public static Sql AuthorizationDelete(int? authorizationId, int? applicationId)
		{
			Sql sql;			
			// Authorization id first, application id second.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_AuthorizationDelete] @AuthorizationId, @ApplicationId", new { AuthorizationId = authorizationId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_GetApplicationGroupSidMembers]
		/// </summary>
		public static Sql GetApplicationGroupSidMembers(bool? iSMEMBER, byte[] gROUPOBJECTSID, bool? nETSQLAZMANMODE, string lDAPPATH, out SqlParameter member_cur)
		{
			// Each call builds its own Int output parameter, so the SqlParameter from one command
			// is never refilled by another.
			member_cur = new SqlParameter("@member_cur", System.Data.SqlDbType.Int);
			member_cur.Direction = ParameterDirection.Output;
			
			Sql sql;			
			// Same placeholder layout as GetStoreGroupSidMembers, with the output last. Read
			// member_cur.Value only after the command has run.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_GetApplicationGroupSidMembers] @ISMEMBER, @GROUPOBJECTSID, @NETSQLAZMANMODE, @LDAPPATH, @member_cur out", new { ISMEMBER = iSMEMBER, GROUPOBJECTSID = gROUPOBJECTSID, NETSQLAZMANMODE = nETSQLAZMANMODE, LDAPPATH = lDAPPATH, member_cur = member_cur });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemAttributeUpdate]
		/// </summary>
		public static Sql ItemAttributeUpdate(string attributeKey, string attributeValue, int? original_ItemAttributeId, int? applicationId)
		{
			Sql sql;			
			// No item id is passed; the attribute row is chosen by original_ItemAttributeId,
			// followed by applicationId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemAttributeUpdate] @AttributeKey, @AttributeValue, @Original_ItemAttributeId, @ApplicationId", new { AttributeKey = attributeKey, AttributeValue = attributeValue, Original_ItemAttributeId = original_ItemAttributeId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ItemAttributeDelete]
		/// </summary>
		public static Sql ItemAttributeDelete(int? itemAttributeId, int? applicationId)
		{
			Sql sql;			
			// Attribute row id first, application id second.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ItemAttributeDelete] @ItemAttributeId, @ApplicationId", new { ItemAttributeId = itemAttributeId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreGroupMemberDelete]
		/// </summary>
		public static Sql StoreGroupMemberDelete(int? storeId, int? storeGroupMemberId)
		{
			Sql sql;			
			// Store id first, member row id second.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreGroupMemberDelete] @StoreId, @StoreGroupMemberId", new { StoreId = storeId, StoreGroupMemberId = storeGroupMemberId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_StoreGroupMemberUpdate]
		/// </summary>
		public static Sql StoreGroupMemberUpdate(int? storeId, int? storeGroupId, byte[] objectSid, byte? whereDefined, bool? isMember, int? original_StoreGroupMemberId)
		{
			Sql sql;			
			// Six values in procedure order, ending with original_StoreGroupMemberId, which picks
			// the row to change.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_StoreGroupMemberUpdate] @StoreId, @StoreGroupId, @objectSid, @WhereDefined, @IsMember, @Original_StoreGroupMemberId", new { StoreId = storeId, StoreGroupId = storeGroupId, objectSid = objectSid, WhereDefined = whereDefined, IsMember = isMember, Original_StoreGroupMemberId = original_StoreGroupMemberId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_BizRuleUpdate]
		/// </summary>
		public static Sql BizRuleUpdate(string bizRuleSource, byte? bizRuleLanguage, byte[] compiledAssembly, int? original_BizRuleId, int? applicationId)
		{
			Sql sql;			
			// The source text, a nullable byte for the language and the compiledAssembly byte
			// array are passed unchanged. The row id and applicationId follow.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_BizRuleUpdate] @BizRuleSource, @BizRuleLanguage, @CompiledAssembly, @Original_BizRuleId, @ApplicationId", new { BizRuleSource = bizRuleSource, BizRuleLanguage = bizRuleLanguage, CompiledAssembly = compiledAssembly, Original_BizRuleId = original_BizRuleId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_AuthorizationAttributeInsert]
		/// </summary>
		public static Sql AuthorizationAttributeInsert(int? authorizationId, string attributeKey, string attributeValue, int? applicationId)
		{
			Sql sql;			
			// Authorization id first, then key and value, then applicationId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_AuthorizationAttributeInsert] @AuthorizationId, @AttributeKey, @AttributeValue, @ApplicationId", new { AuthorizationId = authorizationId, AttributeKey = attributeKey, AttributeValue = attributeValue, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationGroupMemberDelete]
		/// </summary>
		public static Sql ApplicationGroupMemberDelete(int? applicationGroupMemberId, int? applicationId)
		{
			Sql sql;			
			// Member row id first, application id second.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationGroupMemberDelete] @ApplicationGroupMemberId, @ApplicationId", new { ApplicationGroupMemberId = applicationGroupMemberId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_ApplicationGroupMemberUpdate]
		/// </summary>
		public static Sql ApplicationGroupMemberUpdate(int? applicationGroupId, byte[] objectSid, byte? whereDefined, bool? isMember, int? original_ApplicationGroupMemberId, int? applicationId)
		{
			Sql sql;			
			// Same member values as ApplicationGroupMemberInsert, with
			// original_ApplicationGroupMemberId inserted before the trailing applicationId.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_ApplicationGroupMemberUpdate] @ApplicationGroupId, @objectSid, @WhereDefined, @IsMember, @Original_ApplicationGroupMemberId, @ApplicationId", new { ApplicationGroupId = applicationGroupId, objectSid = objectSid, WhereDefined = whereDefined, IsMember = isMember, Original_ApplicationGroupMemberId = original_ApplicationGroupMemberId, ApplicationId = applicationId });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_BuildUserPermissionCache]
		/// </summary>
		public static Sql BuildUserPermissionCache(string sTORENAME, string aPPLICATIONNAME)
		{
			Sql sql;			
			// The only builder that takes names instead of ids; both strings are passed unchanged.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_BuildUserPermissionCache] @STORENAME, @APPLICATIONNAME", new { STORENAME = sTORENAME, APPLICATIONNAME = aPPLICATIONNAME });
			return sql;
		}

		/// <summary>
		/// Execute the Stored Procedure [netsqlazman_CheckAccess]
		/// </summary>
		public static Sql CheckAccess(int? iTEMID, byte[] uSERSID, DateTime? vALIDFOR, string lDAPPATH, bool? nETSQLAZMANMODE, bool? rETRIEVEATTRIBUTES, out SqlParameter aUTHORIZATION_TYPE)
		{
			// The output type here is TinyInt, unlike the Int outputs elsewhere, so after
			// execution the caller should expect Value to hold a byte.
			aUTHORIZATION_TYPE = new SqlParameter("@AUTHORIZATION_TYPE", System.Data.SqlDbType.TinyInt);
			aUTHORIZATION_TYPE.Direction = ParameterDirection.Output;
			
			Sql sql;			
			// The out placeholder is fifth, between @LDAPPATH and @NETSQLAZMANMODE, because exec
			// binds by position. With seven placeholders, slots 1 to 4 are inputs, slot 5 is the
			// output and slots 6 and 7 are inputs. Moving the output to the end, as in the other
			// output builders, would shift NETSQLAZMANMODE and RETRIEVEATTRIBUTES one slot left,
			// onto the wrong procedure parameters.
			sql = Sql.Builder.Append(";exec dbo.[netsqlazman_CheckAccess] @ITEMID, @USERSID, @VALIDFOR, @LDAPPATH, @AUTHORIZATION_TYPE out, @NETSQLAZMANMODE, @RETRIEVEATTRIBUTES", new { ITEMID = iTEMID, USERSID = uSERSID, VALIDFOR = vALIDFOR, LDAPPATH = lDAPPATH, AUTHORIZATION_TYPE = aUTHORIZATION_TYPE, NETSQLAZMANMODE = nETSQLAZMANMODE, RETRIEVEATTRIBUTES = rETRIEVEATTRIBUTES });
			// The caller executes this command first and only then reads aUTHORIZATION_TYPE.Value.
			return sql;
		}
		}
	}
	#endregion
}
