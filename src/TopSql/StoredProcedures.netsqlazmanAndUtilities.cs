/*
 * Builds NPoco Sql objects that call SQL Server stored procedures with EXEC; nothing runs here, so
 * each returned Sql must be handed to an NPoco Database method to execute. Nested static classes
 * group the wrappers by the procedure name prefix, and every method appends one EXEC statement
 * whose @ placeholders NPoco fills by name from an anonymous object. Two wrappers also hand back a
 * SqlParameter through out, whose Value the caller reads once the command has run. The methods
 * share no state.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    using System;
    using System.CodeDom.Compiler;

    public static partial class StoredProcedures
    {
        public static partial class netsqlazman
        {
            /// <summary>
            /// Takes the attribute ID and the application ID, passed to the procedure in that
            /// order.
            /// </summary>
            public static NPoco.Sql AuthorizationAttributeDelete(int? authorizationAttributeId, int? applicationId)
            {
                // The leading semicolon tells NPoco to use the text as written instead of
                // prepending an automatic SELECT clause; each anonymous-object property name must
                // equal its placeholder name, or that placeholder has no value.
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_AuthorizationAttributeDelete] @AuthorizationAttributeId, @ApplicationId", new
                {
                    AuthorizationAttributeId = authorizationAttributeId,
                    ApplicationId = applicationId,
                });
                return sql;
            }

            /// <summary>
            /// The first two arguments carry the new key and value, and
            /// original_AuthorizationAttributeId picks the record to change.
            /// </summary>
            public static NPoco.Sql AuthorizationAttributeUpdate(string attributeKey, string attributeValue, int? original_AuthorizationAttributeId, int? applicationId)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_AuthorizationAttributeUpdate] @AttributeKey, @AttributeValue, @Original_AuthorizationAttributeId, @ApplicationId", new
                {
                    AttributeKey = attributeKey,
                    AttributeValue = attributeValue,
                    Original_AuthorizationAttributeId = original_AuthorizationAttributeId,
                    ApplicationId = applicationId,
                });
                return sql;
            }

            public static NPoco.Sql ExecuteLDAPQuery(string lDAPPATH, string lDAPQUERY, out System.Data.SqlClient.SqlParameter members_cur)
            {
                // The output parameter is built before the Sql, so the caller and the command hold
                // the same object; SqlDbType.Int sets the type its value comes back as.
                members_cur = new System.Data.SqlClient.SqlParameter("@members_cur", System.Data.SqlDbType.Int);
                // Without the Output direction, ADO.NET sends the parameter as input only and does
                // not refresh its Value after execution.
                members_cur.Direction = System.Data.ParameterDirection.Output;
                // The out marker in the EXEC text makes SQL Server write back to @members_cur, and
                // the argument object carries the SqlParameter itself rather than a plain value.
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_ExecuteLDAPQuery] @LDAPPATH, @LDAPQUERY, @members_cur out", new
                {
                    LDAPPATH = lDAPPATH,
                    LDAPQUERY = lDAPQUERY,
                    members_cur = members_cur,
                });
                return sql;
            }

            /// <summary>
            /// Six positional arguments; GROUPOBJECTSID and TOKEN are byte arrays, so they travel
            /// as binary values.
            /// </summary>
            public static NPoco.Sql IsAMemberOfGroup(bool? gROUPTYPE, byte[] gROUPOBJECTSID, bool? nETSQLAZMANMODE, string lDAPPATH, byte[] tOKEN, int? uSERGROUPSCOUNT)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_IsAMemberOfGroup] @GROUPTYPE, @GROUPOBJECTSID, @NETSQLAZMANMODE, @LDAPPATH, @TOKEN, @USERGROUPSCOUNT", new
                {
                    GROUPTYPE = gROUPTYPE,
                    GROUPOBJECTSID = gROUPOBJECTSID,
                    NETSQLAZMANMODE = nETSQLAZMANMODE,
                    LDAPPATH = lDAPPATH,
                    TOKEN = tOKEN,
                    USERGROUPSCOUNT = uSERGROUPSCOUNT,
                });
                return sql;
            }

            /// <summary>
            /// Ten-argument access check whose out parameter aUTHORIZATION_TYPE is set up as in
            /// ExecuteLDAPQuery, but typed TinyInt.
            /// </summary>
            public static NPoco.Sql DirectCheckAccess(string sTORENAME, string aPPLICATIONNAME, string iTEMNAME, bool? oPERATIONSONLY, byte[] tOKEN, int? uSERGROUPSCOUNT, DateTime? vALIDFOR, string lDAPPATH, bool? rETRIEVEATTRIBUTES, out System.Data.SqlClient.SqlParameter aUTHORIZATION_TYPE)
            {
                aUTHORIZATION_TYPE = new System.Data.SqlClient.SqlParameter("@AUTHORIZATION_TYPE", System.Data.SqlDbType.TinyInt);
                aUTHORIZATION_TYPE.Direction = System.Data.ParameterDirection.Output;
                // EXEC arguments are matched by position, so this text order, not the C# parameter
                // order, decides which procedure parameter gets each value: @AUTHORIZATION_TYPE
                // out is ninth and @RETRIEVEATTRIBUTES tenth, although rETRIEVEATTRIBUTES comes
                // before the out parameter in the signature.
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_DirectCheckAccess] @STORENAME, @APPLICATIONNAME, @ITEMNAME, @OPERATIONSONLY, @TOKEN, @USERGROUPSCOUNT, @VALIDFOR, @LDAPPATH, @AUTHORIZATION_TYPE out, @RETRIEVEATTRIBUTES", new
                {
                    STORENAME = sTORENAME,
                    APPLICATIONNAME = aPPLICATIONNAME,
                    ITEMNAME = iTEMNAME,
                    OPERATIONSONLY = oPERATIONSONLY,
                    TOKEN = tOKEN,
                    USERGROUPSCOUNT = uSERGROUPSCOUNT,
                    VALIDFOR = vALIDFOR,
                    LDAPPATH = lDAPPATH,
                    AUTHORIZATION_TYPE = aUTHORIZATION_TYPE,
                    RETRIEVEATTRIBUTES = rETRIEVEATTRIBUTES,
                });
                return sql;
            }

            /// <summary>
            /// Passes only the role name; the placeholder and the property are both spelled
            /// rolename.
            /// </summary>
            public static NPoco.Sql helplogins(string rolename)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_helplogins] @rolename", new
                {
                    rolename = rolename,
                });
                return sql;
            }

            /// <summary>
            /// Sends the rule source, a nullable byte for the language and the compiled assembly
            /// bytes, in that order.
            /// </summary>
            public static NPoco.Sql BizRuleInsert(string bizRuleSource, byte? bizRuleLanguage, byte[] compiledAssembly)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_BizRuleInsert] @BizRuleSource, @BizRuleLanguage, @CompiledAssembly", new
                {
                    BizRuleSource = bizRuleSource,
                    BizRuleLanguage = bizRuleLanguage,
                    CompiledAssembly = compiledAssembly,
                });
                return sql;
            }

            /// <summary>
            /// Two strings, name then description, in that positional order.
            /// </summary>
            public static NPoco.Sql StoreInsert(string name, string description)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[netsqlazman_StoreInsert] @Name, @Description", new
                {
                    Name = name,
                    Description = description,
                });
                return sql;
            }
        }
        /// <summary>
        /// Wrappers for procedures whose names start with P_.
        /// </summary>
        public static class P
        {
            /// <summary>
            /// hide is a nullable int, unlike the nullable long IDs either side of it.
            /// </summary>
            public static NPoco.Sql UpdateHideFromAncestors(long? childID, int? hide, long? limitToParent)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[P_UpdateHideFromAncestors] @childID, @hide, @limitToParent", new
                {
                    childID = childID,
                    hide = hide,
                    limitToParent = limitToParent,
                });
                return sql;
            }

            /// <summary>
            /// notDeleteAttachemtns keeps the same spelling in the placeholder and the property;
            /// NPoco pairs them by name, so both must change together.
            /// </summary>
            public static NPoco.Sql ScrambleData(bool? changeUserNames, string notDeleteAttachemtns, bool? changeCustomFields, string magicWord)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[P_ScrambleData] @changeUserNames, @notDeleteAttachemtns, @changeCustomFields, @magicWord", new
                {
                    changeUserNames = changeUserNames,
                    notDeleteAttachemtns = notDeleteAttachemtns,
                    changeCustomFields = changeCustomFields,
                    magicWord = magicWord,
                });
                return sql;
            }
        }
        /// <summary>
        /// Putil and PUtil differ only in case, which C# treats as two separate classes, and each
        /// calls a procedure with that exact prefix.
        /// </summary>
        public static class Putil
        {
            /// <summary>
            /// All users go to the procedure as one string argument.
            /// </summary>
            public static NPoco.Sql AddDelegateMulti(string users)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[Putil_AddDelegateMulti] @users", new
                {
                    users = users,
                });
                return sql;
            }
        }
        public static class PUtil
        {
            public static NPoco.Sql ImportExternalFields(long? fieldID, bool? deleteFeed)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[PUtil_ImportExternalFields] @FieldID, @deleteFeed", new
                {
                    FieldID = fieldID,
                    deleteFeed = deleteFeed,
                });
                return sql;
            }
        }
        /// <summary>
        /// Wrappers for the sp_ diagram procedures, each passing diagramname and owner_id as its
        /// first two arguments.
        /// </summary>
        public static class sp
        {
            public static NPoco.Sql renamediagram(string diagramname, int? owner_id, string new_diagramname)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[sp_renamediagram] @diagramname, @owner_id, @new_diagramname", new
                {
                    diagramname = diagramname,
                    owner_id = owner_id,
                    new_diagramname = new_diagramname,
                });
                return sql;
            }

            /// <summary>
            /// The version and the definition bytes follow name and owner; creatediagram takes the
            /// same four arguments in the same order.
            /// </summary>
            public static NPoco.Sql alterdiagram(string diagramname, int? owner_id, int? version, byte[] definition)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[sp_alterdiagram] @diagramname, @owner_id, @version, @definition", new
                {
                    diagramname = diagramname,
                    owner_id = owner_id,
                    version = version,
                    definition = definition,
                });
                return sql;
            }

            public static NPoco.Sql dropdiagram(string diagramname, int? owner_id)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[sp_dropdiagram] @diagramname, @owner_id", new
                {
                    diagramname = diagramname,
                    owner_id = owner_id,
                });
                return sql;
            }

            public static NPoco.Sql helpdiagrams(string diagramname, int? owner_id)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[sp_helpdiagrams] @diagramname, @owner_id", new
                {
                    diagramname = diagramname,
                    owner_id = owner_id,
                });
                return sql;
            }

            public static NPoco.Sql helpdiagramdefinition(string diagramname, int? owner_id)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[sp_helpdiagramdefinition] @diagramname, @owner_id", new
                {
                    diagramname = diagramname,
                    owner_id = owner_id,
                });
                return sql;
            }

            public static NPoco.Sql creatediagram(string diagramname, int? owner_id, int? version, byte[] definition)
            {
                var sql = NPoco.Sql.Builder.Append(";exec dbo.[sp_creatediagram] @diagramname, @owner_id, @version, @definition", new
                {
                    diagramname = diagramname,
                    owner_id = owner_id,
                    version = version,
                    definition = definition,
                });
                return sql;
            }
        }
    }
}
