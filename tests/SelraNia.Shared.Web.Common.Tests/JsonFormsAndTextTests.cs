/*
 * Checks that several entity types keep their data through JSON, that DateRange works out the
 * start and end of each period, and that the text helpers replace or remove quotes, line breaks,
 * control characters and script blocks. Views, settings and the work week are stored as JSON
 * strings and rebuilt with a separate call. The JSON form of a view is produced by Serialize and
 * read back by Deserialize on a new object, so these two calls must be made in that order for a
 * view to be restored. Several tests depend on the current date and the thread culture, and the
 * culture test sets the culture back when it ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Admin;
using SelraNia.Shared.Web.Common.Entities.Base;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Tables;
using SelraNia.Shared.Web.Common.Entities.Views;
using SelraNia.Shared.Web.Common.Helpers;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class JsonFormsAndTextTests
    {
        [Fact]
        public void ASavedGridStateReadsBackEqual()
        {
            // Uses a leap day with a time of day, so the check shows that both the date and the
            // time survive the JSON round trip.
            var saved = new SaveItem { Period = PeriodEnum.BetweenDates, StartDate = new DateTime(2024, 2, 29, 8, 30, 0), EndDate = new DateTime(2024, 3, 31), LastXDays = 5, TemplateID = 40 };
            saved.ColumnsSizes["Subject"] = new SlickColumn { id = "subject", field = "Subject", width = 320, visible = false };

            var json = saved.ToString();
            // The period is written by name, not as a number.
            Assert.Contains("\"Period\":\"BetweenDates\"", json);
            var read = SaveItem.FromJson(json);

            Assert.Equal(saved.StartDate, read.StartDate);
            Assert.Equal(saved.EndDate, read.EndDate);
            Assert.Equal(PeriodEnum.BetweenDates, read.Period);
            Assert.Equal(40, read.TemplateID);
            Assert.Equal(320, read.ColumnsSizes["Subject"].width);
            Assert.False(read.ColumnsSizes["Subject"].visible);
        }

        [Fact]
        public void AViewKeepsItsQueryConditionsThroughItsJson()
        {
            var condition = new Condition { Field = "Subject", Operator = "Contains", Values = { "roof" } };
            var group = new QueryGroupItem(new List<ConditionBase> { condition, new Condition { Type = "Lookup", Field = "7", Operator = "IN", Values = { "3" } } }) { AndOr = "AND" };
            var view = new ViewItem { Name = "My \"open\" items", Query = new QueryItem { Conditions = new List<ConditionBase> { group } }, Columns = new List<ColumnItem> { new ColumnItem(501, "Region", 4, 120) } };

            // Serialize fills QueryJSON and ColumnsJSON. The copy receives only those two strings,
            // so Deserialize must rebuild Query and Columns from them alone.
            view.Serialize();
            var read = new ViewItem { QueryJSON = view.QueryJSON, ColumnsJSON = view.ColumnsJSON };
            read.Deserialize();

            // By the time of this check, the original view's name holds ” in place of each
            // straight double quote.
            Assert.Equal("My ”open” items", view.Name);
            // The query's single item must come back as a QueryGroupItem, and its inner items as
            // Condition, so the derived types survive the JSON.
            var readGroup = Assert.IsType<QueryGroupItem>(Assert.Single(read.Query.Conditions));
            Assert.Equal("AND", readGroup.AndOr);
            var readCondition = Assert.IsType<Condition>(readGroup.CriteriaConditions[1]);
            Assert.Equal("Lookup", readCondition.Type);
            Assert.Equal(new[] { "3" }, readCondition.Values);
            Assert.Equal("Region", Assert.Single(read.Columns).Name);

            // Only the last argument, true, matters here; the expected result is ShowArchived.All.
            var archived = new QueryItem(new DateRange(), DocTypes.All, new List<long>(), new List<long>(), new List<int>(), new List<string>(),
                new List<GroupingItem>(), new List<string>(), 1, new List<string>(), 1, new List<ConditionBase>(), true);
            var queryOnly = new ViewItem { QueryJSON = JSONHelper.ToJSON(archived) };
            queryOnly.Deserialize();
            Assert.Equal(ArchiveEnum.All, queryOnly.Query.ShowArchived);
            // With no ColumnsJSON set, Deserialize leaves an empty column list rather than null.
            Assert.Empty(queryOnly.Columns);
        }

        [Fact]
        public void ATemplateKeepsItsTypeSubTemplatesAndFieldsThroughItsJson()
        {
            var template = new TemplateItem { ID = 4, Name = "Purchase", DocType = 2, IsActive = true, SubTemplateIDs = { 9 } };
            template.FieldItems.Add(new FieldItem { ID = 19, Name = "Urgent", TemplateID = 4, DataType = 7, IsActive = true });

            var read = JSONHelper.ToObject<TemplateItem>(JSONHelper.ToJSON(template));

            // Each element is compared with Equals on its boxed value, so the literal types
            // matter. ID and TemplateID must be long (4L, 19L), and DocType and DataType must be
            // int; an int 4 would not equal a long ID.
            Assert.Equal(new object[] { 4L, "Purchase", 2, true, 9L }, new object[] { read.ID, read.Name, read.DocType, read.IsActive, read.SubTemplateIDs.Single() });
            var field = read.FieldItems.Single();
            Assert.Equal(new object[] { 19L, "Urgent", 4L, 7, true, false }, new object[] { field.ID, field.Name, field.TemplateID, field.DataType, field.IsActive, field.IsPrivate });
        }

        [Fact]
        public void SettingsSavedWithOneTableReadThatTableAndNoOther()
        {
            // A null LeftTableJSON must give a null LeftTable, not an error.
            var settings = new SettingsItem { RightTableJSON = JSONHelper.ToJSON(new SettingsTableItem { Key = "User", FieldID = 12 }), LeftTableJSON = null };
            settings.Deserialize();

            Assert.Equal("User", settings.RightTable.Key);
            Assert.Equal(12, settings.RightTable.FieldID);
            Assert.Null(settings.LeftTable);
        }

        [Fact]
        public void CalendarPeriodsSpanTheCurrentWeekMonthQuarterAndYear()
        {
            var today = DateTime.Now.Date;
            // The arguments are period, start, end, day count and field name. Weeks start on
            // Sunday and end one second before the next Sunday.
            var week = new DateRange(PeriodEnum.ThisWeek, null, null, 0, "DueDate");
            Assert.Equal(DayOfWeek.Sunday, week.StartDate.Value.DayOfWeek);
            Assert.InRange(today, week.StartDate.Value, week.EndDate.Value);
            Assert.Equal(week.StartDate.Value.AddDays(7).AddSeconds(-1), week.EndDate);

            var month = new DateRange(PeriodEnum.ThisMonth, null, null, 0, "DueDate");
            Assert.Equal(new DateTime(today.Year, today.Month, 1), month.StartDate);
            Assert.Equal(new DateTime(today.Year, today.Month, 1).AddMonths(1).AddSeconds(-1), month.EndDate);

            // Finds the first month of the quarter; for August (month 8), (8 - 1) / 3 * 3 + 1 = 2
            // * 3 + 1 = 7, which is July.
            var quarterStart = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            var quarter = new DateRange(PeriodEnum.ThisQuarter, null, null, 0, "DueDate");
            Assert.Equal(quarterStart, quarter.StartDate);
            Assert.Equal(quarterStart.AddMonths(3).AddSeconds(-1), quarter.EndDate);

            var year = new DateRange(PeriodEnum.ThisYear, null, null, 0, "DueDate");
            Assert.Equal(new DateTime(today.Year, 1, 1), year.StartDate);
            Assert.Equal(new DateTime(today.Year, 12, 31, 23, 59, 59), year.EndDate);
        }

        [Fact]
        public void RelativeAndCustomPeriodsCountFromToday()
        {
            var today = DateTime.Now.Date;
            // LastXDays with 10 runs from ten days back to the last second of today, which is 11
            // calendar days.
            var last = new DateRange(PeriodEnum.LastXDays, null, null, 10, "DueDate");
            Assert.Equal(today.AddDays(-10), last.StartDate);
            Assert.Equal(today.AddDays(1).AddSeconds(-1), last.EndDate);

            // NextXDays with 3 runs from today to the end of the third day after it, which is four
            // calendar days.
            var next = new DateRange(PeriodEnum.NextXDays, null, null, 3, "DueDate");
            Assert.Equal(today, next.StartDate);
            Assert.Equal(today.AddDays(4).AddSeconds(-1), next.EndDate);

            var custom = new DateRange(PeriodEnum.BetweenDates, new DateTime(2024, 3, 1, 15, 0, 0), new DateTime(2024, 3, 10), 0, "DueDate");
            Assert.Equal(new DateTime(2024, 3, 1), custom.StartDate);
            Assert.Equal(new DateTime(2024, 3, 10, 23, 59, 59), custom.EndDate);

            // A DateRange built with no arguments has no start date.
            Assert.Null(new DateRange().StartDate);
        }

        [Fact]
        public void TextIsCleanedOfQuotesBreaksControlCharactersAndScripts()
        {
            // ReplaceJSON turns the apostrophe into ’ and each escaped quote into ”, and replaces
            // the CRLF with "<br />". The spaces around the line break are kept.
            Assert.Equal("It’s a ”quote” <br /> next", IllegalCharacters.ReplaceJSON("It's a \\\"quote\\\" \r\n next"));
            // ReplaceStr also turns the apostrophe into ’, and turns a lone LF into a space.
            Assert.Equal("It’s two lines", IllegalCharacters.ReplaceStr("It's two\nlines"));
            Assert.Equal("ab", IllegalCharacters.ReplaceAll("a\u0001\u0007b"));
            // The whole script element, its content included, is removed.
            Assert.Equal("Hello world", IllegalCharacters.ReplaceAll("Hello <script type=\"text/javascript\">alert(1)</script>world"));
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under the Turkish culture, upper- and lower-case i map to different letters, so
            // case-insensitive matching that follows the culture can miss "script". The old
            // culture is restored in finally, so other tests are not affected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                Assert.Equal("Hello world", IllegalCharacters.ReplaceAll("Hello <script>alert(1)</script>world"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // The outer quotes appear once in the result and the inner ones are escaped. An empty
            // input gives a pair of quotes.
            Assert.Equal("\"say \\\"hi\\\"\"", JSManager.RemoveIllegalCharacters("\"say \"hi\"\""));
            Assert.Equal("\"\"", JSManager.RemoveIllegalCharacters(""));
            // Each array is a key followed by its value. The quotes and the backslash in a value
            // are escaped, and an empty value is written as "".
            Assert.Equal("{ \"title\": \"\\\"Hi\\\" C:\\\\\", \"empty\": \"\" }", JSManager.GetJSONForLabels(new[] { "title", "\"Hi\" C:\\" }, new[] { "empty", "" }).JSScript);
        }

        [Fact]
        public void PrincipalsConfigsAndLicencesApplyTheirRules()
        {
            // HasRole is checked against the names in the Roles list.
            var principal = new PrincipalItem { Roles = new List<string> { "CreateType" }, WorkWeekJson = "{\"WorkDays\":\"Mon-Fri\",\"WorkHours\":[]}" };
            Assert.True(principal.HasRole("CreateType"));
            Assert.False(principal.HasRole("UpdateType"));
            principal.SetWorkWeek();
            Assert.Equal("Mon-Fri", principal.WorkWeek.WorkDays);
            // When WorkWeekJson is not valid JSON, SetWorkWeek uses a Sun-Thu week with seven
            // WorkHours entries instead of failing.
            principal.WorkWeekJson = "not json";
            principal.SetWorkWeek();
            Assert.Equal("Sun-Thu", principal.WorkWeek.WorkDays);
            Assert.Equal(7, principal.WorkWeek.WorkHours.Count);

            var config = new MainConfig();
            config.Principal.Lang = "fr-FR";
            // Only the language part of "fr-FR" is kept.
            config.UpdateLangFromPrincipal();
            Assert.Equal("fr", config.Lang);
            // With nothing set up in the test, IsAnonymous is expected to return false.
            Assert.False(BaseConfig.IsAnonymous());

            // A licence is valid while now lies between ValidFrom and ValidTill. With IsSubDomain
            // set, it is valid even with default dates.
            Assert.True(new LicenseItem { ValidFrom = DateTime.Now.AddDays(-1), ValidTill = DateTime.Now.AddDays(1) }.IsPeriodValid);
            Assert.False(new LicenseItem { ValidFrom = DateTime.Now.AddDays(-2), ValidTill = DateTime.Now.AddDays(-1) }.IsPeriodValid);
            Assert.True(new LicenseItem { IsSubDomain = true }.IsPeriodValid);
        }
    }
}
