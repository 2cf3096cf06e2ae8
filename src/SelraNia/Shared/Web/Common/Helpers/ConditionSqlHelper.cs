/*
 * Builds fragments of T-SQL for an item search: the JOIN clauses that a set of conditions needs,
 * and one WHERE predicate per condition. GetJoinsForConditionSql collects each condition's
 * join-table names and turns each distinct name into a clause through GetJoinTable.
 * GetSqlStringFromCondition picks a builder from a dictionary that is filled on first use, keyed
 * by the condition's Field for system fields or its Type for custom fields. Every builder reads
 * three static alias fields, which GetSqlStringFromCondition sets under SQLLock, so builders give
 * correct aliases only when reached through that method. Condition values are written into the SQL
 * text itself: numbers and operators after a parse or list check, text with single quotes removed,
 * and dates as formatted strings.
 */
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using SelraNia.Shared.Web.Common.Entities.Enums;

namespace SelraNia.Shared.Web.Common.Helpers
{
    public static class ConditionSqlHelper
    {
        /// <summary>
        /// Maps a system field name or custom field type to its predicate builder. It stays null
        /// until the first GetSqlStringFromCondition call fills it under SQLLock. Dictionary.Add
        /// throws on a repeated key, so each key may be added only once in fillSqlStringParserDic.
        /// </summary>
        private static Dictionary<string, Func<Condition, string>> SqlStringParserDic = null;
        /// <summary>
        /// Prefix "P" for parent-item conditions and "" otherwise. Builders put it in front of
        /// aliases, so DP becomes PDP and CF12 becomes PCF12, which matches the P-named joins from
        /// GetJoinTable.
        /// </summary>
        private static string m_P = "";
        /// <summary>
        /// Expression for the item id that a predicate filters on: I.DocID for the item itself, or
        /// DC.ParentID for its parent through the ABDocChildren join.
        /// </summary>
        private static string m_DocID = "";
        /// <summary>
        /// Alias of the ABDocs row that a predicate reads: D for the item, or PD for the parent
        /// (see the ABDocs and PABDocs joins).
        /// </summary>
        private static string m_Table = "";

        /// <summary>
        /// These bounds match the range of the SQL Server datetime type, 1753-01-01 through
        /// 9999-12-31.
        /// </summary>
        public static readonly DateTime MinSqlDate = new DateTime(1753, 1, 1);
        public static readonly DateTime MaxSqlDate = new DateTime(9999, 12, 31);

        /// <summary>
        /// JoinsLock wraps the join-building loop. SQLLock covers both the one-time dictionary fill
        /// and the whole predicate build, because the alias fields above are shared by all callers.
        /// </summary>
        public static object JoinsLock = new object();
        public static object SQLLock = new object();

        #region joins

        public static string GetJoinsForConditionSql(List<ConditionBase> conditions, QueryItem queryItem)
        {
            // Records the join names already emitted, so a table needed by several conditions is
            // joined only once, at its first occurrence.
            var lst = new Dictionary<string, bool>();
            string res = "";

            lock (JoinsLock)
            {
                foreach (ConditionBase condition in conditions)
                {
                    // Conditions that report no join need add nothing here, even when they return
                    // names.
                    if (condition.JoinTableNeeded())
                    {
                        var joinNames = condition.GetJoinTableNamesList();
                        foreach (string joinName in joinNames)
                        {
                            if (!lst.ContainsKey(joinName))
                            {
                                // Clauses come out in first-seen order. Some joins use aliases
                                // that other joins create: ABFolders uses DP, ABDocSettings uses
                                // D, and every P-named join uses DC. The names that create those
                                // aliases must therefore come first in the conditions' lists. Each
                                // clause is followed by a CRLF and twelve spaces; string.Format
                                // with no arguments returns its format text unchanged.
                                lst.Add(joinName, true);

                                // !!add join.
                                res += GetJoinTable(joinName, queryItem) + string.Format("\r\n            ");
                            }
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Returns one JOIN clause for a known table name, a per-field clause for custom-field
        /// names, and "" for anything else, including null. ArchiveDB is concatenated directly
        /// before "dbo.", so it must be empty or a database name ending in a dot. The
        /// ABDocChildren, ABDocPrincipals, ABFolders and PABFolders joins take no ArchiveDB prefix.
        /// </summary>
        private static string GetJoinTable(string tableName, QueryItem queryItem)
        {
            string res = "";

            switch (tableName)
            {
                case "ABDocs":
                    // query view
                    res = "INNER JOIN " + queryItem.ArchiveDB + "dbo.ABDocs D ON D.DocID = I.DocID";
                    break;

                case "ABDocChildren":
                    // query view
                    res = "LEFT JOIN ABDocChildren DC ON DC.ChildID = I.DocID";
                    break;

                case "ABActivities":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABActivities A ON A.EntityID = I.DocID";
                    break;

                case "ABTasks":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABTasks T ON T.DocID = I.DocID";
                    break;

                case "ABMeetings":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABMeetings M ON M.DocID = I.DocID";
                    break;

                // @DelegateID must be declared by the query this text is placed into. It limits DP
                // to that principal's rows, and the folder, status-date and work-duration
                // predicates read those rows.
                case "ABDocPrincipals":
                    // query view
                    res = "LEFT JOIN ABDocPrincipals DP ON DP.DocID = I.DocID AND DP.PrincipalID = @DelegateID";
                    break;

                case "ABDocSettings":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocSettings DS ON DS.DocID = I.DocID AND DS.UserID = D.FromUser";
                    break;

                // The TO and CC recipient joins both read ABDocRights but use different aliases
                // and AccessRight values (2 and 3), so a single query can include both.
                case "ABDocRightsTO":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocRights DRTO ON DRTO.DocID = I.DocID AND DRTO.AccessRight = 2";
                    break;

                case "ABDocRightsCC":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocRights DRCC ON DRCC.DocID = I.DocID AND DRCC.AccessRight = 3";
                    break;

                // Uses the DP alias, so it works only when the ABDocPrincipals join comes earlier
                // in the output.
                case "ABFolders":
                    // query view
                    res = "LEFT JOIN ABFolders F ON F.FolderID = DP.FolderID";
                    break;

                // Parent-side joins hang off DC.ParentID, so the ABDocChildren join must come
                // before any of them.
                case "PABDocs":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocs PD ON PD.DocID = DC.ParentID";
                    break;

                case "PABActivities":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABActivities PA ON PA.EntityID = DC.ParentID";
                    break;

                case "PABAttachments":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABAttachments PAT ON PAT.DocID = DC.ParentID";
                    break;

                case "PABTasks":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABTasks PT ON PT.DocID = DC.ParentID";
                    break;

                case "PABMeetings":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABMeetings PM ON PM.DocID = DC.ParentID";
                    break;

                case "PABDocPrincipals":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocPrincipals PDP ON PDP.DocID = DC.ParentID AND PDP.PrincipalID = @DelegateID";
                    break;

                case "PABDocSettings":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocSettings PDS ON PDS.DocID = DC.ParentID AND PDS.UserID = PD.FromUser";
                    break;

                case "PABDocRightsTO":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocRights PDRTO ON PDRTO.DocID = DC.ParentID AND PDRTO.AccessRight = 2";
                    break;

                // Both names produce the same PDRCC clause, the one that GetUserSqlFromABDocRights
                // reads for CC.
                case "PABDocRights":
                case "PABDocRightsCC":
                    // query view
                    res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABDocRights PDRCC ON PDRCC.DocID = DC.ParentID AND PDRCC.AccessRight = 3";
                    break;

                case "PABFolders":
                    // query view
                    res = "LEFT JOIN ABFolders PF ON PF.FolderID = PDP.FolderID";
                    break;

                default:
                    // custom fields
                    if (!string.IsNullOrEmpty(tableName))
                    {
                        // Example: "ABCustomFields|12" splits into ["ABCustomFields","12"], and 12
                        // must parse as a long. The result is "LEFT JOIN
                        // <ArchiveDB>dbo.ABCustomFields CF12 ON CF12.DocID = I.DocID AND
                        // CF12.FieldID = 12". With no id after the bar, indexing [1] throws
                        // IndexOutOfRangeException.
                        if (tableName.StartsWith("ABCustomFields|"))
                        {
                            var customValues = tableName.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                            isLongValid(customValues[1]);
                            res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABCustomFields CF" + customValues[1] + " ON CF" + customValues[1] + ".DocID = I.DocID AND CF" + customValues[1] + ".FieldID = " + customValues[1];
                        }
                        else if (tableName.StartsWith("PABCustomFields|"))
                        {
                            // Same layout with the PCF alias, joined to the parent through
                            // DC.ParentID, so "PABCustomFields|12" yields PCF12.
                            var customValues = tableName.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                            isLongValid(customValues[1]);
                            res = "LEFT JOIN " + queryItem.ArchiveDB + "dbo.ABCustomFields PCF" + customValues[1] + " ON PCF" + customValues[1] + ".DocID = DC.ParentID AND PCF" + customValues[1] + ".FieldID = " + customValues[1];
                        }
                    }
                    break;
            }

            return res;
        }

        #endregion

        #region select

        /// <summary>
        /// Returns one predicate for a single condition. The aliases it uses are those of the joins
        /// from GetJoinsForConditionSql, so the caller must request those joins for the same
        /// conditions.
        /// </summary>
        public static string GetSqlStringFromCondition(Condition condition)
        {
            string sqlString = "";

            lock (SQLLock)
            {

                // The fill happens inside the lock, so concurrent first calls cannot build the
                // dictionary twice or read it half built.
                if (SqlStringParserDic == null)
                {
                    fillSqlStringParserDic();
                }

                // The alias fields are set before dispatch, and every builder reads them. Because
                // they stay set after the lock is released, no builder can be reached directly
                // without first setting them.
                if (condition.ParentItem)
                {
                    m_P = "P";
                    m_DocID = "DC.ParentID";
                    m_Table = "PD";
                }
                else
                {
                    m_P = "";
                    m_DocID = "I.DocID";
                    m_Table = "D";
                }

                // System Fields
                if (string.IsNullOrEmpty(condition.Type))
                {
                    // System fields are keyed by Field (for example "Subject" or "DueDate");
                    // custom fields are keyed by Type (for example "Text" or "Lookup").
                    sqlString = getSystemFieldSql(condition);
                }
                // Custom Fields
                else
                {
                    sqlString = getCustomFieldSql(condition);
                }

            }
            return sqlString;
        }

        /// <summary>
        /// Builds the dispatch table. Several keys share a builder, and a key that is not listed
        /// here makes the dispatch throw KeyNotFoundException.
        /// </summary>
        private static void fillSqlStringParserDic()
        {
            SqlStringParserDic = new Dictionary<string, Func<Condition, string>>();

            // docs
            SqlStringParserDic.Add("DocID", GetDocIDSql);
            SqlStringParserDic.Add("Subject", GetSubjectSql);
            SqlStringParserDic.Add("Description", GetDescriptionSql);
            SqlStringParserDic.Add("FolderName", GetFolderNameSql);
            SqlStringParserDic.Add("Activities", GetActivitiesSql);
            SqlStringParserDic.Add("Attachments", GetAttachmentsCountSql);
            // "Attachments" and "AttachCount" are two names for the same attachment-count
            // predicate.
            SqlStringParserDic.Add("AttachCount", GetAttachmentsCountSql);
            SqlStringParserDic.Add("Priority", GetPrioritySql);
            SqlStringParserDic.Add("DocType", GetDocTypeSql);
            SqlStringParserDic.Add("TemplateName", GetTemplateSql);
            // "ItemStatus" compares the ABDocs Status column through the D or PD alias. "Status"
            // goes through GetStatusSql, which uses I.Status or a computed parent status.
            SqlStringParserDic.Add("ItemStatus", GetGeneralItemStatusSql);
            SqlStringParserDic.Add("Status", GetStatusSql);
            SqlStringParserDic.Add("From", GetFromSql);
            SqlStringParserDic.Add("TO", GetTOSql);
            SqlStringParserDic.Add("CC", GetCCSql);
            SqlStringParserDic.Add("CreatedBy", GetCreatedBySql);
            SqlStringParserDic.Add("EnteredBy", GetEnteredBySql);
            // "EnteredBy" and "CreatedByDelegate" both filter the CreatedByDelegate column.
            SqlStringParserDic.Add("CreatedByDelegate", GetEnteredBySql);           
            SqlStringParserDic.Add("CreatedOn", GetCreatedOnSql);
            SqlStringParserDic.Add("StartDate", GetStartDateSql);
            SqlStringParserDic.Add("OriginalDueDate", GetOriginalDueDateSql);
            SqlStringParserDic.Add("DueDate", GetDueDateSql);
            SqlStringParserDic.Add("EndDate", GetEndDateSql);
            SqlStringParserDic.Add("StatusDate", GetStatusDateSql);
            SqlStringParserDic.Add("PublishedDate", GetPublishedDateSql);
            SqlStringParserDic.Add("ScheduledTo", GetScheduledToSql);
            SqlStringParserDic.Add("ModifiedOn", GetModifiedOnSql);
            SqlStringParserDic.Add("ActualWorkDuration", GetActualWorkDurationSql);
            SqlStringParserDic.Add("LateTime", GetLateTimeSql);

            // SubItems query
            SqlStringParserDic.Add("SubItem_Status", SubItem_Status);
            // The sub-item builders write fixed aliases and I.DocID, and ignore m_P and ArchiveDB.
            SqlStringParserDic.Add("SubItem_None", SubItem_None);
            SqlStringParserDic.Add("SubItem_DocType", SubItem_DocType);
            SqlStringParserDic.Add("SubItem_TemplateName", SubItem_TemplateName);

            // parents query
            SqlStringParserDic.Add("ParentItems", GetParentItemsCountSql);

            // custom fields
            SqlStringParserDic.Add("Bool", GetBoolCustomFieldSql);
            // Keys from here on match a custom field's Type, and the builder reads the field id
            // from condition.Field to form the CF/PCF alias.
            SqlStringParserDic.Add("Boolean", GetBoolCustomFieldSql);

            SqlStringParserDic.Add("Date", GetDateCustomFieldSql);

            SqlStringParserDic.Add("Float", GetFloatCustomFieldSql);

            SqlStringParserDic.Add("Text", GetTextCustomFieldSql);

            SqlStringParserDic.Add("Lookup", GetLookupCustomFieldSql);

            SqlStringParserDic.Add("MultiLookup", GetMultiLookupCustomFieldSql);

            SqlStringParserDic.Add("User", GetUserCustomFieldSql);

        }

        #region SubItems

        /// <summary>
        /// Keeps items that have at least one child whose CustomTemplateID is in the values. The
        /// check runs through an IN subquery over ABDocs and ABDocChildren, and each value must
        /// parse as a long before it is spliced in. Example: values ["3","4"] end the text with
        /// "WHERE D.CustomTemplateID IN (3,4))".
        /// </summary>
        private static string SubItem_TemplateName(Condition condition)
        {
            string res = @"I.DocID IN (SELECT DISTINCT P.DocID
FROM ABDocs P  
INNER JOIN ABDocChildren C ON P.DocID = C.ParentID  
INNER JOIN ABDocs D ON  C.ChildID = D.DocID
WHERE  D.CustomTemplateID ";
            foreach (string value in condition.Values)
            {
                isLongValid(value);
            }

            res +=
                "IN (" +
                string.Join(",", condition.Values) +
                "))";
            return res;
        }

        /// <summary>
        /// Same parent-of-matching-child subquery as SubItem_TemplateName, but on the child's
        /// DocType column.
        /// </summary>
        private static string SubItem_DocType(Condition condition)
        {
            string res = @"I.DocID IN (SELECT DISTINCT P.DocID
FROM ABDocs P  
INNER JOIN ABDocChildren C ON P.DocID = C.ParentID  
INNER JOIN ABDocs D ON  C.ChildID = D.DocID
WHERE  D.DocType ";
            foreach (string value in condition.Values)
            {
                isLongValid(value);
            }

            res +=
                "IN (" +
                string.Join(",", condition.Values) +
                "))";
            return res;
        }

        /// <summary>
        /// Keeps items that are no child's parent. The LEFT JOIN leaves ParentID NULL exactly when
        /// no ABDocChildren row names the document as a parent. Values and Operator are ignored.
        /// </summary>
        private static string SubItem_None(Condition condition)
        {
            string res = @"I.DocID IN (SELECT D.DocID FROM  ABDocs D LEFT JOIN ABDocChildren P ON D.DocID= P.ParentID WHERE  P.ParentID  IS NULL )";

            return res;
        }

        /// <summary>
        /// Same parent-of-matching-child subquery, on the child's Status column.
        /// </summary>
        private static string SubItem_Status(Condition condition)
        {
            string res = @"I.DocID IN (SELECT DISTINCT P.DocID 
FROM ABDocs P  
INNER JOIN ABDocChildren C ON P.DocID = C.ParentID  
INNER JOIN ABDocs D ON  C.ChildID = D.DocID
WHERE  D.Status ";
            foreach (string value in condition.Values)
            {
                isLongValid(value);
            }

            res +=
                "IN (" +
                string.Join(",", condition.Values) +
                "))";
            return res;
        }

        #endregion

        #region custom fields

        /// <summary>
        /// Field is spliced into alias names such as CF12 and into FieldID comparisons, so it must
        /// parse as a long before any builder runs. An empty Field skips that check. A failure is
        /// logged with Type-Field and rethrown.
        /// </summary>
        private static string getCustomFieldSql(Condition condition)
        {
            try
            {
                if (!string.IsNullOrEmpty(condition.Field))
                {
                    isLongValid(condition.Field);
                }

                return SqlStringParserDic[condition.Type].Invoke(condition);
            }
            catch (Exception ex)
            {
                SelraNia.Common.Logging.Log.GetLog().Error("GetCustomFieldsSql failed for condition " + (condition != null ? (condition.Type + "-" + condition.Field) : "NULL"));
                throw ex;
            }
        }


        #endregion

        #region system fields

        /// <summary>
        /// Looks the builder up by Field alone; a null or unknown Field throws, and the failure is
        /// logged with Type-Field before being rethrown.
        /// </summary>
        private static string getSystemFieldSql(Condition condition)
        {
            try
            {
                return SqlStringParserDic[condition.Field].Invoke(condition);
            }
            catch (Exception ex)
            {
                SelraNia.Common.Logging.Log.GetLog().Error("getSystemFieldSql failed for condition " + (condition != null ? (condition.Type + "-" + condition.Field) : "NULL"));
                throw ex;
            }
        }


        // main fields
        private static string GetDocIDSql(Condition condition)
        {
            // The operator is checked against the fixed comparison list before being written into
            // the text.
            isOperatorValid(condition.Operator);

            // Produces e.g. "I.DocID = " or "DC.ParentID IN " and then appends the value part.
            string res = string.Format("{0} {1} ", m_DocID, condition.Operator);

            switch (condition.Operator)
            {
                case "=":
                    isLongValid(condition.Values[0]);
                    res += condition.Values[0];
                    break;

                // For IN, all ids arrive as one comma-separated string in Values[0], not as
                // separate values. Example: "5,7" is split, each piece is parsed as a long, and
                // the output is "I.DocID IN (5,7)".
                case "IN":
                    var docIds = condition.Values[0].Split(new string[] { "," }, StringSplitOptions.None);
                    foreach (string add in docIds)
                    {
                        isLongValid(add);
                    }
                    res += "(" + condition.Values[0] + ")";
                    break;
            }

            return res;
        }

        private static string GetSubjectSql(Condition condition)
        {
            // Compares the Subject column of the D or PD row using the text operators of
            // GetTextSqlFromABDocs.
            return GetTextSqlFromABDocs(condition, "Subject");
        }

        private static string GetDescriptionSql(Condition condition)
        {
            // The "Description" field maps to the DescriptionText column.
            return GetTextSqlFromABDocs(condition, "DescriptionText");
        }

        private static string GetFolderNameSql(Condition condition)
        {
            // The predicate is wrapped in parentheses so that its internal OR or AND stays grouped
            // when the caller combines it with other predicates.
            string res = "(" + m_P + "DP.FolderID ";

            switch (condition.Operator)
            {
                case "IN":
                    foreach (string add in condition.Values)
                    {
                        isLongValid(add);
                    }

                    res +=
                        "IN (" +
                        string.Join(",", condition.Values) +
                        ")";
                    break;
                case "IsEmpty":
                    // FolderID 100 counts the same as no folder here, and IsNotEmpty excludes it
                    // in the same way.
                    res += "IS NULL OR " + m_P + "DP.FolderID = 100";
                    break;
                case "IsNotEmpty":
                    res += "IS NOT NULL AND " + m_P + "DP.FolderID != 100";
                    break;
            }

            res += ")";

            return res;
        }

        private static string GetActivitiesSql(Condition condition)
        {
            // The m_P prefix turns each alias A into PA for parent items. This matches the
            // ABActivities and PABActivities joins.
            string res = "";

            switch (condition.Operator)
            {
                case "=":
                    // "=" and Contains test the Description column, while IsEmpty and IsNotEmpty
                    // test ParamsXML. The N prefix makes the literal Unicode, and quotes are
                    // removed from the value by fixSqlString.
                    res += m_P + "A.Description = N'" + fixSqlString(condition.Values[0]) + "'";
                    break;
                case "Contains":
                    res += "CHARINDEX(N'" + fixSqlString(condition.Values[0]) + "', " + m_P + "A.Description) <> 0";
                    break;
                case "IsEmpty":
                    res += m_P + "A.ParamsXML IS NULL OR " + m_P + "A.ParamsXML = ''";
                    break;
                case "IsNotEmpty":
                    res += m_P + "A.ParamsXML IS NOT NULL AND " + m_P + "A.ParamsXML <> ''";
                    break;
            }

            return res;
        }

        private static string GetAttachmentsCountSql(Condition condition)
        {
            // The count and operator are checked before being written into the HAVING clause.
            isIntValid(condition.Values[0]);
            isOperatorValid(condition.Operator);

            // Example for a non-parent item with ">" and "2": "I.DocID IN (SELECT DISTINCT
            // Temp.DocID FROM ABDocs Temp LEFT JOIN ABAttachments ATemp ON ATemp.DocID =
            // Temp.DocID AND Temp.DocID = I.DocID GROUP BY Temp.DocID HAVING COUNT(DISTINCT
            // ATemp.AttachID) > 2)". For parent items, DCTemp ties Temp to the current item's
            // parent instead.
            string res = m_DocID + @" IN (SELECT DISTINCT Temp.DocID
                FROM ABDocs Temp 
                LEFT JOIN ABAttachments ATemp ON ATemp.DocID = Temp.DocID" +
                (condition.ParentItem ? @"
                LEFT JOIN ABDocChildren DCTemp ON DCTemp.ChildID = I.DocID AND DCTemp.ParentID = Temp.DocID" : @" AND Temp.DocID = I.DocID") + @"
                GROUP BY Temp.DocID
                HAVING COUNT(DISTINCT ATemp.AttachID) " + condition.Operator + " " + condition.Values[0] + ")";
            return res;
        }

        private static string GetParentItemsCountSql(Condition condition)
        {
            isIntValid(condition.Values[0]);
            isOperatorValid(condition.Operator);

            // DCTemp is joined on the outer I.DocID only, so the HAVING count is the number of
            // distinct parents of the current item. For example, ">" with "0" keeps items that
            // have at least one parent.
            string res = m_DocID + @" IN (SELECT DISTINCT Temp.DocID
                FROM ABDocs Temp 
                LEFT JOIN ABDocChildren DCTemp ON DCTemp.ChildID = I.DocID
                GROUP BY Temp.DocID
                HAVING COUNT(DISTINCT  DCTemp.ParentID) " + condition.Operator + " " + condition.Values[0] + ")";

            return res;
        }

        private static string GetPrioritySql(Condition condition)
        {
            // Priority, DocType and CustomTemplateID share the IN and empty-check form of
            // GetSelectFromABDocs.
            return GetSelectFromABDocs(condition, "Priority");
        }

        private static string GetDocTypeSql(Condition condition)
        {
            return GetSelectFromABDocs(condition, "DocType");
        }

        private static string GetTemplateSql(Condition condition)
        {
            return GetSelectFromABDocs(condition, "CustomTemplateID");
        }

        private static string GetStatusSql(Condition condition)
        {
            // Parent items need the computed grid status of the parent. Non-parent items compare
            // I.Status directly.
            if (condition.ParentItem)
            {
                return GetParentItemStatusSql(condition);
            }
            return GetItemStatusSql(condition);
        }

        private static string GetGeneralItemStatusSql(Condition condition)
        {
            return GetSelectFromABDocs(condition, "Status");
        }

        private static string GetItemStatusSql(Condition condition)
        {
            // Reads I.Status regardless of m_P, and each IN value must parse as an int.
            string res = "I.Status ";

            switch (condition.Operator)
            {
                case "IN":
                    foreach (string add in condition.Values)
                    {
                        isIntValid(add);
                    }

                    res +=
                        "IN (" +
                        string.Join(",", condition.Values) +
                        ")";
                    break;
                case "IsEmpty":
                    res += "IS NULL";
                    break;
                case "IsNotEmpty":
                    res += "IS NOT NULL";
                    break;
            }
            return res;
        }

        private static string GetParentItemStatusSql(Condition condition)
        {
            // Selects parents of the listed items whose status, passed through dbo.GetGridStatus,
            // matches. For rights with AccessRight 1 or 2, the first UserStatus of that principal
            // in ABDocPrincipals is used, falling back to the document Status when there is none.
            // The text refers to @@Items, which the enclosing SQL must supply.
            string res = @"DC.ParentID IN (SELECT Temp.ParentID
				FROM @@Items TI
				INNER JOIN ABDocChildren Temp ON Temp.ChildID = TI.DocID
				INNER JOIN ABDocs TD ON TD.DocID = Temp.ParentID
				INNER JOIN ABDocRights TDR ON TDR.DocID = Temp.ParentID
				WHERE dbo.GetGridStatus(
					CASE
						WHEN TDR.AccessRight IN (1,2) THEN ISNULL((SELECT TOP (1) UserStatus FROM ABDocPrincipals TDP WHERE TDP.DocID = TDR.DocID AND PrincipalID = TDR.PrincipalID), TD.Status)
						ELSE TD.Status
					END
				) ";

            switch (condition.Operator)
            {
                case "IN":
                    foreach (string add in condition.Values)
                    {
                        isIntValid(add);
                    }

                    res +=
                        "IN (" +
                        string.Join(",", condition.Values) +
                        ")";
                    break;
                case "IsEmpty":
                    res += "IS NULL";
                    break;
                case "IsNotEmpty":
                    res += "IS NOT NULL";
                    break;
            }

            return res;
        }

        private static string GetFromSql(Condition condition)
        {
            // From, CreatedBy and EnteredBy filter user-id columns of the D or PD row. TO and CC
            // filter the PrincipalID of the ABDocRights joins.
            return GetUserSqlFromABDocs(condition, "FromUser");
        }

        private static string GetTOSql(Condition condition)
        {
            return GetUserSqlFromABDocRights(condition, (int)ReadingDocRight.To);
        }

        private static string GetCCSql(Condition condition)
        {
            return GetUserSqlFromABDocRights(condition, (int)ReadingDocRight.Cc);
        }

        private static string GetCreatedBySql(Condition condition)
        {
            return GetUserSqlFromABDocs(condition, "CreatedBy");
        }

        private static string GetEnteredBySql(Condition condition)
        {
            return GetUserSqlFromABDocs(condition, "CreatedByDelegate");
        }

        private static string GetCreatedOnSql(Condition condition)
        {
            return GetDateFromABDocs(condition, "CreatedOn");
        }

        private static string GetStartDateSql(Condition condition)
        {
            return GetDateFromABDocs(condition, "StartDate");
        }

        private static string GetOriginalDueDateSql(Condition condition)
        {
            // convert condition
            DateRange range = GetDateRangeFromCondition(condition);

            // Reads the T or PT alias, so the matching ABTasks join must be in the query. Both
            // bounds are formatted as dates only, so each is compared at midnight.
            string res = "(" + m_P + "T.OriginalDueDate >= CAST('" + range.StartDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME) AND " + m_P + "T.OriginalDueDate <= CAST('" + range.EndDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME))";
            return res;
        }

        private static string GetDueDateSql(Condition condition)
        {
            // convert condition
            DateRange range = GetDateRangeFromCondition(condition);

            // DocType 1 takes the due date from the task join and any other type from the meeting
            // join, so both the ABTasks and ABMeetings joins (or their P forms) must be present.
            // The same CASE expression is repeated for each bound.
            string res = "(CASE WHEN " + m_P + "D.DocType = 1 THEN " + m_P + "T.DueDate ELSE " + m_P + "M.DueDate END >= CAST('" + range.StartDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME) AND CASE WHEN " + m_P + "D.DocType = 1 THEN " + m_P + "T.DueDate ELSE " + m_P + "M.DueDate END <= CAST('" + range.EndDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME))";
            return res;
        }

        private static string GetEndDateSql(Condition condition)
        {
            // convert condition
            DateRange range = GetDateRangeFromCondition(condition);

            // Matches only principal rows whose UserStatus is 8 or 19 and whose StatusDate falls
            // within the range.
            string res = "(" + m_P + "DP.UserStatus IN (8,19) AND " + m_P + "DP.StatusDate >= CAST('" + range.StartDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME) AND " + m_P + "DP.StatusDate <= CAST('" + range.EndDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME))";
            return res;
        }

        private static string GetStatusDateSql(Condition condition)
        {
            // convert condition
            DateRange range = GetDateRangeFromCondition(condition);

            // Restricts to @DelegateID's principal row before testing StatusDate against the
            // range.
            string res = "(" + m_P + "DP.PrincipalID = @DelegateID AND " + m_P + "DP.StatusDate >= CAST('" + range.StartDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME) AND " + m_P + "DP.StatusDate <= CAST('" + range.EndDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME))";
            return res;
        }

        private static string GetPublishedDateSql(Condition condition)
        {
            return GetDateFromABDocs(condition, "PublishedDate");
        }

        private static string GetScheduledToSql(Condition condition)
        {
            // convert condition
            DateRange range = GetDateRangeFromCondition(condition);

            // Reads DS/PDS, whose join selects the settings row of the document's FromUser.
            string res = "(" + m_P + "DS.ScheduledTo >= CAST('" + range.StartDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME) AND " + m_P + "DS.ScheduledTo <= CAST('" + range.EndDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME))";
            return res;
        }

        private static string GetModifiedOnSql(Condition condition)
        {
            return GetDateFromABDocs(condition, "ModifiedOn");
        }

        private static string GetActualWorkDurationSql(Condition condition)
        {
            // Uses the document's duration when no principal row was joined and the principal's
            // own duration otherwise. The CASE is parenthesised so that the operator applies to
            // its result.
            string res = "(CASE WHEN " + m_P + "DP.PrincipalID IS NULL THEN " + m_P + "D.ActualWorkDuration ELSE " + m_P + "DP.ActualWorkDuration END) ";

            switch (condition.Operator)
            {
                case "IsEmpty":
                    res += "IS NULL";
                    break;
                case "IsNotEmpty":
                    res += "IS NOT NULL";
                    break;
                default:
                    // Any operator other than the two empty checks is treated as a comparison, and
                    // it is checked against the list only after the value parses as a float.
                    isFloatValid(condition.Values[0]);
                    isOperatorValid(condition.Operator);
                    res += condition.Operator + " " + condition.Values[0];
                    break;
            }

            return res;
        }

        private static string GetLateTimeSql(Condition condition)
        {
            string res = "";

            // Reads I.DueDate, I.Status and I.IsCC directly, with no m_P prefix. @@TodayDate is
            // left in the text for the enclosing SQL.
            switch (condition.Operator)
            {
                case "IsEmpty":
                    // if DueDate is not set or the status of the item is terminated operation or 
                    // the item is FYI and CC or if the diff between todayDate (parameter) and DueDate <= 0
                    res += @"I.DueDate IS NULL OR I.Status IN (6, 8, 9, 10,18, 19, 20, 21, 22) OR (I.Status = 5 AND I.IsCC = 1) OR DATEDIFF(DAY, @@TodayDate,  I.DueDate) > 0";
                    break;
                case "IsNotEmpty":
                    res += @"I.DueDate IS NOT NULL AND I.Status NOT IN (6, 8, 9, 10,18, 19, 20, 21, 22) AND (I.Status != 5 OR I.IsCC != 1) AND DATEDIFF(DAY, @@TodayDate,  I.DueDate) <= 0";
                    break;
                default:
                    isFloatValid(condition.Values[0]);
                    isOperatorValid(condition.Operator);
                    // if DueDate is set and the status of the item is not terminated operation and  
                    // the item is not FYI and CC and if the diff between todayDate (parameter) and DueDate operator condition.Value  
                    res += @"I.DueDate IS NOT NULL AND I.Status NOT IN (6, 8, 9, 10,18, 19, 20, 21, 22) AND (I.Status != 5 OR I.IsCC != 1) AND DATEDIFF(DAY, @@TodayDate,  I.DueDate) <= 0 AND DATEDIFF(DAY, @@TodayDate,  I.DueDate) " + condition.Operator + " " + condition.Values[0];
                    break;
            }

            return res;
        }

        #endregion

        #region custom fields

        private static string GetBoolCustomFieldSql(Condition condition)
        {
            // Example: Field 12 with value "1" gives "(CF12.IntValue = 1)", and PCF12 for parent
            // items.
            isIntValid(condition.Values[0]);

            string res =
                "(" + m_P + "CF" +
                    condition.Field + ".IntValue = " + condition.Values[0] + ")";
            return res;
        }

        private static string GetDateCustomFieldSql(Condition condition)
        {
            // convert condition
            DateRange range = GetDateRangeFromCondition(condition);

            // Repeats the FieldID test that is already in the join, then compares DateValue
            // against the range. Both bounds are formatted as dates only.
            string res =
                "(" + m_P + "CF" +
                    condition.Field + ".FieldID = " + condition.Field + " AND " + m_P + "CF" +
                    condition.Field + ".DateValue >= CAST('" + range.StartDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME) AND " + m_P + "CF" +
                    condition.Field + ".DateValue <= CAST('" + range.EndDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME))";
            return res;
        }

        private static string GetFloatCustomFieldSql(Condition condition)
        {
            // Example: ">=" with "2.5" on field 12 gives "(CF12.FloatValue >= 2.5)". The value
            // text is written as given, after float.TryParse accepts it under the current culture.
            isFloatValid(condition.Values[0]);
            isOperatorValid(condition.Operator);

            string res =
                "(" + m_P + "CF" +
                    condition.Field + ".FloatValue " + condition.Operator + " " + condition.Values[0] + ")";
            return res;
        }

        private static string GetTextCustomFieldSql(Condition condition)
        {
            // Same text operators as GetTextSqlFromABDocs, applied to the custom field's
            // StringValue and wrapped in an outer pair of parentheses.
            string res = "(";

            switch (condition.Operator)
            {
                case "=":
                    res +=
                        m_P + "CF" +
                        condition.Field + ".StringValue = N'" +
                        fixSqlString(condition.Values[0]) + "'";
                    break;
                case "Contains":
                    res +=
                        "CHARINDEX(N'" +
                        fixSqlString(condition.Values[0]) +
                        "', " + m_P + "CF" + condition.Field + ".StringValue) <> 0";
                    break;
                case "IsEmpty":
                    res +=
                        "( " + m_P + "CF" + condition.Field + ".StringValue IS NULL OR " + m_P + "CF" + condition.Field + ".StringValue = " + "'' )";
                    break;
                case "IsNotEmpty":
                    res +=
                        "( " + m_P + "CF" + condition.Field + ".StringValue IS NOT NULL AND " + m_P + "CF" + condition.Field + ".StringValue != " + "'' )";
                    break;
            }

            res += ")";

            return res;
        }

        private static string GetLookupCustomFieldSql(Condition condition)
        {
            string res =
                "(" + m_P + "CF" +
                    condition.Field + ".IntValue ";

            // The empty checks return early with their own closing parenthesis, and all other
            // operators share the IN tail below. A stored value of 0 counts the same as NULL.
            switch (condition.Operator)
            {
                case "IsEmpty":
                    res += "IS NULL OR " + m_P + "CF" + condition.Field + ".IntValue = 0";
                    return res + ")";
                case "IsNotEmpty":
                    res += "IS NOT NULL AND " + m_P + "CF" + condition.Field + ".IntValue != 0";

                    return res + ")";

                case "IN":
                default:
                    // Wraps the column in ISNULL(..., -1), so a row with no value is compared as
                    // -1. Example: field 12 with ["4","9"] gives "(ISNULL(CF12.IntValue , -1) IN
                    // (4,9))".
                    res = "(ISNULL" + res + ", -1) ";
                    foreach (string add in condition.Values)
                    {
                        isLongValid(add);
                    }
                    break;
            }

            res +=
                "IN (" +
                string.Join(",", condition.Values) +
                "))";

            return res;
        }

        /// <summary>
        /// Multi-lookup values are stored as a comma-separated string in StringValue. Each id is
        /// matched as ",id," in the string wrapped in commas, or as the whole string, and the
        /// matches for all ids are joined with OR.
        /// </summary>
        private static string GetMultiLookupCustomFieldSql(Condition condition)
        {
            // The empty checks look only for NULL. An empty string does not count as empty here,
            // unlike in the text and lookup builders.
            string res = "(";

            switch (condition.Operator)
            {
                case "IsEmpty":
                    res += m_P + "CF" +
                    condition.Field + ".StringValue IS NULL";
                    return res + ")";
                case "IsNotEmpty":
                    res += m_P + "CF" +
                   condition.Field + ".StringValue IS NOT NULL";

                    return res + ")";

                case "IN":
                default:
                    string delimiter = "";

                    // Example: ids ["4","9"] on field 12 give "((CHARINDEX(N',4,', N',' +
                    // CF12.StringValue + N',') <> 0 OR CF12.StringValue = N'4') OR (...9...))".
                    res += "(";
                    condition.Values.ForEach(value => {
                        isLongValid(value);
                        res += (
                            delimiter +
                            "(CHARINDEX(N'," + value + ",', N',' + " + m_P + "CF" + condition.Field + ".StringValue + N',') <> 0 OR " +
                            m_P + "CF" + condition.Field + ".StringValue = N'" + value + "')"
                        );
                        delimiter = " OR ";
                    });
                  
                    break;
            }

            // Reached only on the IN/default path. It puts -1 between the opening and closing
            // parentheses when no values were given.
            if (condition.Values.Count == 0) res += "-1";
            res += ")";
            return res + ")";
        }

        /// <summary>
        /// Like the multi-lookup builder, matches user ids inside a comma-separated StringValue.
        /// This one also has a CurrentUser case, and unknown operators add nothing between the
        /// parentheses.
        /// </summary>
        private static string GetUserCustomFieldSql(Condition condition)
        {
            string res = "(";

            switch (condition.Operator)
            {
                case "IN":
                    List<string> userIds = new List<string>();
                    // Each value keeps only the text before its first bar, so "42|anything"
                    // contributes the id 42, which must then parse as a long.
                    condition.Values.ForEach(value => { userIds.Add(value.Split(new string[] { "|" }, StringSplitOptions.None)[0]); });

                    string delimiter = "";

                    res += "(";
                    userIds.ForEach(value =>
                    {
                        isLongValid(value);
                        res += (
                            delimiter +
                            "(CHARINDEX(N'," + value + ",', N',' + " + m_P + "CF" + condition.Field + ".StringValue + N',') <> 0 OR " +
                            m_P + "CF" + condition.Field + ".StringValue = N'" + value + "')"
                        );
                        delimiter = " OR ";
                    });
               
                    res += ")";
                    break;
                case "CurrentUser":
                    // Casts @DelegateID to NVARCHAR so it can be wrapped in commas and searched
                    // for in the stored list, or compared with the whole string.
                    res +=
                            "(CHARINDEX(N',' + CAST(@DelegateID AS NVARCHAR(MAX)) + N',', N',' + " + m_P + "CF" + condition.Field + ".StringValue + N',') <> 0 OR " +
                            m_P + "CF" + condition.Field + ".StringValue = CAST(@DelegateID AS NVARCHAR(MAX)))";
                    break;

                case "IsEmpty":
                    res += m_P + "CF" + condition.Field + ".StringValue IS NULL";
                    break;
                case "IsNotEmpty":
                    res += m_P + "CF" + condition.Field + ".StringValue IS NOT NULL";
                    break;
            }

            res += ")";
            return res;
        }

        #endregion

        #region helper functions

        /// <summary>
        /// Builds a predicate on a text column of D or PD. "=" needs an exact match, and Contains
        /// tests CHARINDEX &lt;&gt; 0. Both empty checks treat NULL and '' the same. Single quotes
        /// are removed from the value, so a search for "O'Brien" looks for "OBrien". Unlike the
        /// other helpers, the result has no outer parentheses.
        /// </summary>
        private static string GetTextSqlFromABDocs(Condition condition, string parameter)
        {
            string res = "";

            switch (condition.Operator)
            {
                case "=":
                    res +=
                        m_Table + "." + parameter + " = N'" +
                        fixSqlString(condition.Values[0]) + "'";
                    break;
                case "Contains":
                    res +=
                        "CHARINDEX(N'" + fixSqlString(condition.Values[0]) + "', " + m_Table + "." + parameter + ") <> 0";
                    break;
                case "IsEmpty":
                    res +=
                        m_Table + "." + parameter + " IS NULL OR " + m_Table + "." + parameter + " = " + "''";
                    break;
                case "IsNotEmpty":
                    res +=
                        m_Table + "." + parameter + " IS NOT NULL AND " + m_Table + "." + parameter + " <> " + "''";
                    break;
            }

            return res;
        }

        private static string GetUserSqlFromABDocs(Condition condition, string parameter)
        {
            // Each IN value is split on the bar twice: once to check it and once to keep it.
            // Example: ["42|a","7|b"] gives "D.FromUser IN (42,7)".
            string res = m_Table + "." + parameter + " ";

            switch (condition.Operator)
            {
                case "IN":
                    List<string> userIds = new List<string>();
                    condition.Values.ForEach(user => {
                        isLongValid(user.Split(new string[] { "|" }, StringSplitOptions.None)[0]);
                        userIds.Add(user.Split(new string[] { "|" }, StringSplitOptions.None)[0]);
                    });

                    res +=
                        "IN (" +
                        string.Join(",", userIds)+
                        ")";
                    break;
                case "CurrentUser":
                    // CurrentUser compares against the @DelegateID parameter of the enclosing
                    // query instead of against a value from the condition.
                    res += "= @DelegateID";
                    break;
                case "IsEmpty":
                    res += "IS NULL";
                    break;
                case "IsNotEmpty":
                    res += "IS NOT NULL";
                    break;
            }

            return res;
        }

        private static string GetUserSqlFromABDocRights(Condition condition, int DocRight)
        {
            // The alias is DRTO when DocRight equals To and DRCC for any other value, with the P
            // prefix for parents, so it matches the ABDocRightsTO and ABDocRightsCC joins.
            string res = m_P + "DR" + ((DocRight == (int)ReadingDocRight.To) ? "TO" : "CC") + ".PrincipalID ";

            switch (condition.Operator)
            {
                case "IN":
                    List<string> userIds = new List<string>();
                    condition.Values.ForEach(user => {
                        isLongValid(user.Split(new string[] { "|" }, StringSplitOptions.None)[0]);
                        userIds.Add(user.Split(new string[] { "|" }, StringSplitOptions.None)[0]);
                    });

                    res +=
                        "IN (" +
                        string.Join(",", userIds) +
                        ")";
                    break;
                case "CurrentUser":
                    res += "= @DelegateID";
                    break;
                case "IsEmpty":
                    res += "IS NULL";
                    break;
                case "IsNotEmpty":
                    res += "IS NOT NULL";
                    break;
            }

            return res;
        }

        private static string GetDateFromABDocs(Condition condition, string parameter)
        {
            // convert condition
            DateRange range = GetDateRangeFromCondition(condition);

            // Unlike the other date builders, this one formats the end bound with a time of day as
            // well, keeping whatever time RecalcDates put on EndDate.
            string res =
                    "(" + m_Table + "." + parameter + " >= CAST('" + range.StartDate.Value.ToString("yyyy-MM-dd") + "' AS DATETIME) AND " + m_Table + "." + parameter + " <= CAST('" + range.EndDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' AS DATETIME))";
            return res;
        }

        private static string GetSelectFromABDocs(Condition condition, string parameter)
        {
            // Column names come only from the fixed strings passed in by the callers above, never
            // from the condition.
            string res = "(" + m_Table + "." + parameter + " ";

            switch (condition.Operator)
            {
                case "IN":
                    foreach (string add in condition.Values)
                    {
                        isLongValid(add);
                    }

                    res +=
                        "IN (" +
                        string.Join(",", condition.Values) +
                        ")";
                    break;
                case "IsEmpty":
                    res += "IS NULL";
                    break;
                case "IsNotEmpty":
                    res += "IS NOT NULL";
                    break;
            }

            res += ")";

            return res;
        }

        #endregion

        // Extra functions
        private static DateRange GetDateRangeFromCondition(Condition condition)
        {
            // Values[0] names the period. Days defaults to 0 when absent. RecalcDates must fill
            // StartDate and EndDate, because every caller reads .Value on both.
            PeriodEnum periodEnum = GetPeriodEnumFromString(condition.Values[0]);

            int days = condition.Days.HasValue ? condition.Days.Value : 0;
            DateRange range = new DateRange(periodEnum, condition.StartDate, condition.EndDate, days, "");
            range.RecalcDates();

            return range;
        }

        private static PeriodEnum GetPeriodEnumFromString(string periodString)
        {
            PeriodEnum res = PeriodEnum.ThisYear;

            // The keys are the enum member names, so matching is exact and case-sensitive. Any
            // unlisted text, for example "thisyear", falls back to ThisYear.
            Dictionary<string, PeriodEnum> dicEnum = new Dictionary<string, PeriodEnum>() {
                { PeriodEnum.ThisYear.ToString(), PeriodEnum.ThisYear },
                { PeriodEnum.ThisQuarter.ToString(), PeriodEnum.ThisQuarter },
                { PeriodEnum.ThisMonth.ToString(), PeriodEnum.ThisMonth },
                { PeriodEnum.ThisWeek.ToString(), PeriodEnum.ThisWeek },
                { PeriodEnum.LastXDays.ToString(), PeriodEnum.LastXDays },
                { PeriodEnum.NextXDays.ToString(), PeriodEnum.NextXDays },
                { PeriodEnum.BetweenDates.ToString(), PeriodEnum.BetweenDates },
                { PeriodEnum.BeforeToday.ToString(), PeriodEnum.BeforeToday }
            };

            if (dicEnum.ContainsKey(periodString)) res = dicEnum[periodString];

            return res;
        }

        /// <summary>
        /// Only checks the value; the original string, not the parsed number, is what callers write
        /// into the SQL. int.TryParse with default settings accepts leading and trailing white
        /// space and a sign.
        /// </summary>
        private static void isIntValid(string value)
        {
            int tempInt = 0;

            // is int valid.
            if (!int.TryParse(value, out tempInt))
            {
                throw new Exception(value + "is not an integer");
            }
        }

        /// <summary>
        /// Same check with long, used for ids and custom field numbers that can exceed the int
        /// range.
        /// </summary>
        private static void isLongValid(string value)
        {
            long tempLong = 0;

            // is int valid.
            if (!long.TryParse(value, out tempLong))
            {
                throw new Exception(value + "is not an integer");
            }
        }

        /// <summary>
        /// float.TryParse uses the current culture, so the accepted decimal separator depends on
        /// the thread's culture. The original text is what is written into the SQL.
        /// </summary>
        private static void isFloatValid(string value)
        {
            float tempFloat = 0;

            // is float valid.
            if (!float.TryParse(value, out tempFloat))
            {
                throw new Exception(value + "is not a number");
            }
        }

        /// <summary>
        /// A null or empty operator passes. Anything else must exactly match one of the listed
        /// comparison operators or IN, including case.
        /// </summary>
        private static void isOperatorValid(string value)
        {
            // is comparison operator valid.
            if (!string.IsNullOrEmpty(value) && !new List<string> { "=", "<>", "!=", "<", ">", "<=", ">=", "IN" }.Contains(value))
            {
                throw new Exception(value + "is not a valid operator");
            }
        }

        /// <summary>
        /// Removes every single quote, so "it's" becomes "its". A null or empty string is returned
        /// as it came in.
        /// </summary>
        private static string fixSqlString(string value)
        {
            // get clean value
            if (!string.IsNullOrEmpty(value))
            {
                value = value.Replace("'", "");
            }

            return value;
        }

        #endregion
    }

}
