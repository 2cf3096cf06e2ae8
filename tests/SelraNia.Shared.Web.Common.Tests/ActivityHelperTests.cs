/*
 * Tests that activities on an item render as the lines a user reads. RenderAll first asks
 * ActivityHelper which principal and document IDs the activities' parameters name, and checks them
 * against the lookup tables it was given. It then fills each activity's parameters from those
 * tables and renders the activity against the shared template fields, item, principal and
 * process-manager map. The fixtures share one item (document 100, template 20), an English
 * principal with a dd.MM.yyyy date format, and a map that makes user 5 a process manager of
 * document 100. The last test checks that a failing renderer leaves empty text and logs the error
 * through log4net.
 */
using System.Collections.Generic;
using System.Linq;
using log4net.Appender;
using log4net.Config;
using SelraNia.Common.Logging;
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Helpers;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class ActivityHelperTests
    {
        private readonly TemplatesFields templatesFields = new TemplatesFields();
        private readonly ItemBase item = new ItemBase { DocID = 100, Subject = "Roof repair", Template = new IDNameItem(20, "Purchase") };
        private readonly PrincipalItem principal = new PrincipalItem { Lang = "en", DateFormat = "dd.MM.yyyy HH:mm" };
        /// <summary>
        /// Document 100 maps to user 5, so an activity by user 5 on this item gets the "(process
        /// manager)" mark in the first test.
        /// </summary>
        private readonly Dictionary<long, HashSet<long>> processManagers = new Dictionary<long, HashSet<long>> { { 100, new HashSet<long> { 5 } } };

        public ActivityHelperTests()
        {
            templatesFields.Templates.Add(new Template { TemplateID = 20, Name = "Purchase" });
            // Field 19 is a Bool field, so its stored values False and True are expected to show
            // as No and Yes.
            templatesFields.Fields.Add(new Field { FieldID = 19, Name = "Urgent", DataType = (int)FieldDataTypes.Bool });
        }

        /// <summary>
        /// Builds ParamsXML from name and value pairs taken two at a time. For example,
        /// Settings("to", "7|8") gives &lt;Settings&gt;&lt;Setting
        /// Name="to"&gt;7|8&lt;/Setting&gt;&lt;/Settings&gt;. With an odd count, the last name has
        /// no value and the index throws IndexOutOfRangeException.
        /// </summary>
        private static string Settings(params string[] nameValues)
        {
            var settings = "";
            for (int i = 0; i < nameValues.Length; i += 2)
                settings += "<Setting Name=\"" + nameValues[i] + "\">" + nameValues[i + 1] + "</Setting>";
            return "<Settings>" + settings + "</Settings>";
        }

        private void RenderAll(List<Activity> activities, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            HashSet<long> principalIDs, docIDs;
            ActivityHelper.GetAdditionalDataIDsForRenderingActivitiesParams(activities, out principalIDs, out docIDs);
            // The returned ID sets must equal the table keys exactly. Each test must therefore
            // pass an entry for every principal and document its parameters name, and no others.
            Assert.True(principalIDs.SetEquals(principals.Keys) && docIDs.SetEquals(docs.Keys));
            foreach (var activity in activities)
            {
                // FillParams runs before Render for each activity. The table names (Ann, Ben, Fix
                // gutter) appear only in the rendered text, so they reach Render through the
                // filled parameters.
                ActivityHelper.FillParams(activity, principals, docs);
                ActivityHelper.Render(activity, templatesFields, item, principal, processManagers);
            }
        }

        [Fact]
        public void ActivitiesRenderAsTheLinesAUserReads()
        {
            // Forwarded by user 5 through delegate Eli. The "to" value lists principals 7 and 8
            // joined by a bar, and the table maps them to Ann and Ben.
            var forward = new Activity { DocID = 100, UserID = 5, UserName = "Dana", DelegateName = "Eli", ActivityType = ActivityTypeEnum.SystemForward, ParamsXML = Settings("to", "7|8") };
            // Each changed value has from_X, to_X and fld_X settings. The fld_ value is a caption
            // key (STATUS, DUEDATE) or, for field 19, the field's name. Dates given as 01/03/2024
            // are expected back as 01.03.2024, so they are read day first and written in the
            // principal's format.
            var changed = new Activity { DocID = 100, UserID = 6, UserName = "Omer", DelegateName = "Omer", ActivityType = ActivityTypeEnum.SystemValuesChanged,
                ParamsXML = Settings("from_status_id", "Open", "to_status_id", "Done", "fld_status_id", "STATUS", "from_DueDate", "01/03/2024", "to_DueDate", "05/03/2024", "fld_DueDate", "DUEDATE",
                    "from_fld_19", "False", "to_fld_19", "True", "fld_19", "Urgent") };

            RenderAll(new List<Activity> { forward, changed }, new Dictionary<long, string> { { 7, "Ann" }, { 8, "Ben" } }, new Dictionary<long, string>());

            // User name Dana differs from delegate Eli, hence "(by Eli)". User 5 manages document
            // 100, hence the second mark. Omer, user 6, acts as himself and gets neither mark.
            Assert.Equal("Dana (by Eli) (process manager)", forward.SysUser);
            Assert.Equal("Forwarded Purchase to Ann,Ben", forward.SysText);
            Assert.Equal("Omer", changed.SysUser);
            // Changes are joined with <br />, each showing its caption, the new value in bold and
            // the old value as the last value.
            Assert.Equal("Changed: Status: <b>Done</b> (last value: Open)<br />Due date: <b>05.03.2024</b> (last value: 01.03.2024)<br />Urgent: <b>Yes</b> (last value: No)", changed.SysText);
        }

        [Fact]
        public void AttachmentsSubItemsAndOtherTypesRender()
        {
            var attach = new Activity { DocID = 100, UserName = "Dana", DelegateName = "Dana", ActivityType = ActivityTypeEnum.SystemAttachAdded, ParamsXML = Settings("name", "plan.pdf") };
            // The task and parent values are document IDs 55 and 66, named through the docs table.
            // The meeting activity gives only its parent.
            var subItem = new Activity { DocID = 100, UserName = "Dana", DelegateName = "Dana", ActivityType = ActivityTypeEnum.SystemTaskAddToParentForParent, ParamsXML = Settings("task", "55", "parent", "66") };
            var meeting = new Activity { DocID = 100, UserName = "Dana", DelegateName = "Dana", ActivityType = ActivityTypeEnum.SystemMeetingRemovedFromParentForSub, ParamsXML = Settings("parent", "66") };
            // The description opens its attribute with a typographic quote, and the expected text
            // holds a plain quote in its place.
            var added = new Activity { DocID = 100, UserName = "Dana", DelegateName = "Dana", ActivityType = ActivityTypeEnum.Add, RichDescription = "<p dir=”rtl\">Hello</p>" };

            RenderAll(new List<Activity> { attach, subItem, meeting, added }, new Dictionary<long, string>(), new Dictionary<long, string> { { 55, "Fix gutter" }, { 66, "Roof repair" } });

            Assert.Equal("Added the attachment plan.pdf", attach.SysText);
            Assert.Equal("Added Fix gutter to Roof repair", subItem.SysText);
            Assert.Equal("Removed from the parent item: Roof repair", meeting.SysText);
            // An activity with no ParamsXML gets "None" as its Params, and an Add activity renders
            // its rich description as its text.
            Assert.Equal("None", added.Params);
            Assert.Equal("<p dir=\"rtl\">Hello</p>", added.SysText);
        }

        [Fact]
        public void ARendererThatFailsLeavesAnEmptyLineAndLogsTheError()
        {
            // Sends log4net events to memory through the repository of the Log class's assembly,
            // so the error logged during Render can be checked.
            var appender = new MemoryAppender();
            BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(Log).Assembly), appender);
            // A SystemTransfer activity with no ParamsXML. Render is expected to catch its
            // renderer's failure rather than throw.
            var transfer = new Activity { ActivityID = 9, DocID = 100, UserName = "Dana", DelegateName = "Dana", ActivityType = ActivityTypeEnum.SystemTransfer };

            ActivityHelper.Render(transfer, templatesFields, item, principal, processManagers);

            Assert.Equal("", transfer.SysText);
            // The logged message names the activity's DocID, 100.
            Assert.Contains(appender.GetEvents(), e => e.RenderedMessage.StartsWith("Error in Render for item: 100"));
        }
    }
}
