/*
 * Builds query conditions, groups and queries, turns them into SQL text, and checks the result
 * against fixed strings. Two calls are used together: GetJoinsForConditionSql gives the JOIN lines
 * that a list of conditions needs, and ToSqlString or GetSqlStringFromCondition gives the WHERE
 * text that reads the aliases those joins define. GetJoinTableNamesList shows which tables a
 * single condition needs. The cases cover parent documents, id lists, user and date values, and
 * input that must be rejected before any SQL is produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Views;
using SelraNia.Shared.Web.Common.Helpers;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class ConditionSqlTests
    {
        private static string Squash(string sql)
        {
            // Collapses each run of spaces, CR and LF into one space, so the generated SQL is
            // compared without its layout; for example "a \r\n  b" becomes "a b". Tabs are left as
            // they are.
            return string.Join(" ", sql.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void AGroupOfConditionsGivesJoinsOnceAndWhereTextOnTheirAliases()
        {
            var subject = new Condition { AndOr = "AND", Field = "Subject", Operator = "Contains", Values = { "Bud'get" } };
            var lookup = new Condition { AndOr = "OR", Not = "NOT", Type = "Lookup", Field = "7", Operator = "IN", Values = { "3", "5" } };
            // "From" reads the same documents table as "Subject", so the two conditions must share
            // one join.
            var sameTable = new Condition { AndOr = "AND", Field = "From", Operator = "CurrentUser" };
            var group = new QueryGroupItem(new List<ConditionBase> { subject, lookup, sameTable }) { AndOr = "AND" };
            var query = new QueryItem { Conditions = new List<ConditionBase> { group } };

            // Expects one INNER JOIN to the documents table, although two conditions use it, and
            // one LEFT JOIN for custom field 7. The join text is split on CRLF and trimmed, and
            // blank lines are dropped, so spacing does not affect the check.
            string joins = ConditionSqlHelper.GetJoinsForConditionSql(query.Conditions, query);
            Assert.Equal(new[] { "INNER JOIN dbo.ABDocs D ON D.DocID = I.DocID", "LEFT JOIN dbo.ABCustomFields CF7 ON CF7.DocID = I.DocID AND CF7.FieldID = 7" },
                joins.Split(new[] { "\r\n" }, StringSplitOptions.None).Select(j => j.Trim()).Where(j => j != ""));

            // The group's own "AND" comes first, and the first inner condition adds no connective.
            // The quote in "Bud'get" is removed, a lookup with no value reads as -1, and
            // CurrentUser becomes the @DelegateID parameter.
            Assert.Equal("AND ( (CHARINDEX(N'Budget', D.Subject) <> 0) OR NOT ((ISNULL(CF7.IntValue , -1) IN (3,5))) AND (D.FromUser = @DelegateID) )",
                Squash(group.ToSqlString()));
        }

        [Fact]
        public void AParentConditionReadsTheParentAliases()
        {
            // With ParentItem set, the condition joins through ABDocChildren to parent-prefixed
            // tables. Only the id before the pipe in "12|Jo" is kept.
            var condition = new Condition { Field = "TO", Operator = "IN", Values = { "12|Jo", "14|Al" }, ParentItem = true };

            Assert.Equal(new[] { "ABDocChildren", "PABDocRightsTO" }, condition.GetJoinTableNamesList());
            Assert.Equal("(PDRTO.PrincipalID IN (12,14))", Squash(condition.ToSqlString()));

            var status = new Condition { Field = "Status", Operator = "IN", Values = { "4" }, ParentItem = true };
            // A parent Status is matched through a subquery on DC.ParentID, so it needs no join
            // beyond ABDocChildren.
            Assert.StartsWith("DC.ParentID IN (SELECT", ConditionSqlHelper.GetSqlStringFromCondition(status));
            Assert.Equal(new[] { "ABDocChildren" }, status.GetJoinTableNamesList());

            var activity = new Condition { Field = "Activities", Operator = "Contains", Values = { "approved" }, ParentItem = true };
            Assert.Equal("CHARINDEX(N'approved', PA.Description) <> 0", ConditionSqlHelper.GetSqlStringFromCondition(activity));
            Assert.Equal(new[] { "ABDocChildren", "PABActivities" }, activity.GetJoinTableNamesList());
            activity.Operator = "IsEmpty";
            Assert.Equal("PA.ParamsXML IS NULL OR PA.ParamsXML = ''", ConditionSqlHelper.GetSqlStringFromCondition(activity));
            // Clearing ParentItem switches the alias from PA to A; the operator set just before
            // still applies.
            activity.ParentItem = false;
            Assert.Equal("A.ParamsXML IS NULL OR A.ParamsXML = ''", ConditionSqlHelper.GetSqlStringFromCondition(activity));
        }

        [Fact]
        public void AnAliasLikeTextInsideAQuotedValueAddsNoJoin()
        {
            // "A." inside the quoted value looks like an alias, but only ABDocs is expected, so
            // join detection must skip text inside quotes.
            var subject = new Condition { Field = "Subject", Operator = "Contains", Values = { "Plan A. v2" } };
            Assert.Equal(new[] { "ABDocs" }, subject.GetJoinTableNamesList());
        }

        [Fact]
        public void AMultiLookupOrUserFilterMatchesWholeIdsOnly()
        {
            var lookup = new Condition { Type = "MultiLookup", Field = "12", Operator = "IN", Values = { "1" } };
            // The stored value and the id are both wrapped in commas, so id 1 does not match
            // "11,21" (",11,21," holds no ",1,"). The equality test covers a field that stores
            // just one id.
            Assert.Equal("((((CHARINDEX(N',1,', N',' + CF12.StringValue + N',') <> 0 OR CF12.StringValue = N'1'))))", Squash(lookup.ToSqlString()));
            var user = new Condition { Type = "User", Field = "13", Operator = "CurrentUser" };
            Assert.Equal("(((CHARINDEX(N',' + CAST(@DelegateID AS NVARCHAR(MAX)) + N',', N',' + CF13.StringValue + N',') <> 0 OR CF13.StringValue = CAST(@DelegateID AS NVARCHAR(MAX)))))",
                Squash(user.ToSqlString()));
        }

        [Fact]
        public void ConditionsAreCheckedBeforeAnySqlIsBuilt()
        {
            var query = new QueryItem();
            // A value that is not a number, a field id with SQL text in it, and an unknown field
            // name all fail. Assert.Throws needs the exact type, so the first two must throw a
            // plain Exception.
            var notANumber = new Condition { Type = "Lookup", Field = "7", Operator = "IN", Values = { "3 OR 1=1" } };
            Assert.Throws<Exception>(() => ConditionSqlHelper.GetJoinsForConditionSql(new List<ConditionBase> { notANumber }, query));
            var badField = new Condition { Type = "Bool", Field = "7; DROP TABLE ABDocs", Values = { "1" } };
            Assert.Throws<Exception>(() => badField.ToSqlString());
            Assert.Throws<KeyNotFoundException>(() => new Condition { Field = "NoSuchField", Operator = "IN" }.ToSqlString());
        }

        [Fact]
        public void DateConditionsTakeTheirRangeFromDaysOrDates()
        {
            // Days = 3 gives a range from three days before today through today, written as dates
            // without times.
            var lastDays = new Condition { Type = "Date", Field = "9", Values = { "LastXDays" }, Days = 3 };
            string from = DateTime.Now.Date.AddDays(-3).ToString("yyyy-MM-dd");
            string to = DateTime.Now.Date.ToString("yyyy-MM-dd");
            Assert.Equal("(CF9.FieldID = 9 AND CF9.DateValue >= CAST('" + from + "' AS DATETIME) AND CF9.DateValue <= CAST('" + to + "' AS DATETIME))",
                ConditionSqlHelper.GetSqlStringFromCondition(lastDays));

            // The 15:00 start is cut to the start of its day, and the end is moved to 23:59:59 so
            // the whole last day is included.
            var between = new Condition { Field = "CreatedOn", Values = { "BetweenDates" }, StartDate = new DateTime(2024, 3, 1, 15, 0, 0), EndDate = new DateTime(2024, 3, 10) };
            Assert.Equal("(D.CreatedOn >= CAST('2024-03-01' AS DATETIME) AND D.CreatedOn <= CAST('2024-03-10 23:59:59' AS DATETIME))",
                ConditionSqlHelper.GetSqlStringFromCondition(between));
            Assert.Equal(new[] { "ABDocs" }, between.GetJoinTableNamesList());
        }
    }
}
