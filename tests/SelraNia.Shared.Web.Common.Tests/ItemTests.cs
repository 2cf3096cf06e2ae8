/*
 * Exercises how Item is built from templates held in the static EntityBaseCache, how Copy treats
 * field values and ids, how a client data set becomes a grid item, and how template flags and
 * process managers are checked. CacheTemplates stores templates 40 and 30 and field 502 in the
 * cache, so any test that builds Item(40) or Item(30) must call it first. The cache is static, so
 * these entries outlive the test that stored them. Item(40, parent) takes values from a parent
 * item built on template 30, because both templates use field 501.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelraNia.Common.ClientDataSets;
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class ItemTests
    {
        /// <summary>
        /// Builds template 40 with a select field 501, a date field 502, two defaults, two
        /// relations and an instruction link, and template 30 sharing field 501. It saves both in
        /// the cache by id and returns template 40.
        /// </summary>
        private static FullTemplate CacheTemplates()
        {
            var region = new Field { FieldID = 501, Name = "Region", DataType = (int)FieldDataTypes.Select, GlobalData = "{\"Down\":[\"Creation\"]}" };
            var deadline = new Field { FieldID = 502, Name = "Deadline", DataType = (int)FieldTypes.Date };
            var order = new FullTemplate { TemplateID = 40, Name = "Order", DocType = 1, LinearProgress = true, SplitToRecipients = true };
            // The five flags are passed by position; the first test expects these values to leave
            // exactly AllowReject and AllowForward set.
            order.SetFlags(false, true, true, false, false);
            order.Fields.AddRange(new[] { region, deadline });
            // FieldID and CustomFieldID of -1 with the name Subject give the item's subject. The
            // next default uses CustomFieldID 502 to target the deadline field, and the first test
            // expects its "Today+3" value to become the date three days after today.
            order.FieldDefaults.Add(new FieldDefaults { FieldID = -1, CustomFieldID = -1, Name = "Subject", Value = "New order" });
            order.FieldDefaults.Add(new FieldDefaults { FieldID = -1, CustomFieldID = 502, Value = "Today+3" });
            // Field 502's relation is marked as Creator usage and tracked, while field 501's
            // relation is only enabled.
            order.FieldRelations.Add(new FieldsRelation { TemplateID = 40, FieldID = 502, Usage = (int)FieldRelations.Creator, Enabled = true, IsTracked = true });
            order.FieldRelations.Add(new FieldsRelation { TemplateID = 40, FieldID = 501, Enabled = true });
            // The first test expects this link to become the item's only attachment, with its URL
            // as the attachment Name.
            order.TemplateAttachments.Add(new TemplateAttachment { Url = "http://guide", AttachType = AttachmentTypeEnum.InstructionsLink });
            EntityBaseCache<FullTemplate>.SaveItem(40, order);
            // The deadline field is cached under its own id as well as being part of the template.
            EntityBaseCache<Field>.SaveItem(502, deadline);

            var project = new FullTemplate { TemplateID = 30, Name = "Project", DocType = 1 };
            project.Fields.Add(region);
            project.FieldRelations.Add(new FieldsRelation { TemplateID = 30, FieldID = 501, Enabled = true });
            EntityBaseCache<FullTemplate>.SaveItem(30, project);
            return order;
        }

        [Fact]
        public void ItemsAreCreatedFromCachedTemplatesInheritedAndCopied()
        {
            CacheTemplates();
            // A new item gets DocID -1 and takes its template, flags, subject, field values and
            // attachments from cached template 40.
            var item = new Item(40);
            Assert.Equal(-1, item.DocID);
            Assert.Equal("Order", item.Template.Name);
            Assert.Equal((int)(OptionsFlags.AllowReject | OptionsFlags.AllowForward), item.Flags);
            Assert.Equal("New order", item.Subject);
            var deadline = item.FieldsValues.Single(f => f.FieldID == 502);
            // Only the date part is compared, and the stored string must parse back as a DateTime.
            Assert.Equal(DateTime.Now.Date.AddDays(3), DateTime.Parse(deadline.Value).Date);
            Assert.Equal("http://guide", item.Attachments.Single().Name);
            // LinearProgress and SplitToRecipients being true on the template show up as the
            // property strings "Split" and "Linear".
            Assert.Equal("Split", item.GetProperty(ItemPropertiesEnum.SplitToRecipients, null));
            Assert.Equal("Linear", item.GetProperty(ItemPropertiesEnum.FlowType, null));

            var parent = new Item(30);
            parent.FieldsValues.Add(new FieldValue { FieldID = 501, Key = "3", Value = "North" });
            // The child inherits field 501 from the parent. The third argument true asks for the
            // stored key "3" rather than the value "North".
            var child = new Item(40, parent);
            Assert.Equal("3", child.GetCustomFieldValue(501, 0, true));

            // Copy(true) must give the copy its own field values, so setting "South" on the copy
            // leaves the child still reading "North".
            var copy = child.Copy(true);
            copy.FieldsValues.Single(f => f.FieldID == 501).Value = "South";
            Assert.Equal("North", child.GetCustomFieldValue(501));
            // ValuesLabels maps key 3 to a JSON string of labels per culture. A hyphenated culture
            // name finds the matching underscore entry, and a culture with no entry falls back to
            // the stored value.
            var labels = new ABFieldsLabel { ValuesLabels = "{\"3\":\"{\\\"en_US\\\":\\\"North region\\\",\\\"fr_FR\\\":\\\"Région nord\\\"}\"}" };
            Assert.Equal("North region", copy.GetCustomFieldValue(501, 0, false, labels, "en-US"));
            Assert.Equal("Région nord", copy.GetCustomFieldValue(501, 0, false, labels, "fr-FR"));
            Assert.Equal("South", copy.GetCustomFieldValue(501, 0, false, labels, "de-DE"));
        }

        [Fact]
        public void ATemplateThatIsNotCachedNamesTheAskedForId()
        {
            // Template 999 was never cached, so Item falls back to a template that carries the
            // requested id, an empty name and no field values.
            var item = new Item(999);
            Assert.Equal(999, item.Template.ID);
            Assert.Equal("", item.Template.Name);
            Assert.Empty(item.FieldsValues);
        }

        [Fact]
        public void CopyRenewsOrKeepsIds()
        {
            // Copy(true) resets the document, attachment and permission ids to -1 so they can be
            // saved as new records, while Copy(false) keeps them.
            var item = new Item { DocID = 12 };
            item.Attachments.Add(new Attachment { AttachID = 4, DocID = 12, Name = "a.txt", ViewAttachment = new List<ABAttachentPermission> { new ABAttachentPermission { PermissionID = 8, PrincipalID = 2 } } });

            var fresh = item.Copy(true);
            Assert.Equal(-1, fresh.DocID);
            Assert.Equal(-1, fresh.Attachments[0].AttachID);
            Assert.Equal(-1, fresh.Attachments[0].ViewAttachment[0].PermissionID);

            var same = item.Copy(false);
            Assert.Equal(12, same.DocID);
            Assert.Equal(4, same.Attachments[0].AttachID);
            Assert.Equal(8, same.Attachments[0].ViewAttachment[0].PermissionID);
        }

        [Fact]
        public void AClientDataSetBecomesAGridItem()
        {
            // Builds an in-memory CDocDataSet with one primary doc row and four principals. Each
            // principal gets a Users row and a Rights row holding its right and user status.
            var cDoc = new CDocDataSet();
            var doc = cDoc.Docs.NewDocsRow();
            doc.DocID = 77; doc.Subject = "Budget"; doc.StartDate = new DateTime(2024, 5, 1); doc.DueDate = new DateTime(2024, 5, 9); doc.Status = 4;
            cDoc.Docs.AddDocsRow(doc);
            cDoc.PrimaryDoc = doc;
            foreach (var user in new[] { Tuple.Create(1L, "Sara", 1, 0), Tuple.Create(2L, "Tom", 2, 4), Tuple.Create(3L, "Uri", 2, 8), Tuple.Create(4L, "Vera", 3, 0) })
            {
                var u = cDoc.Users.NewUsersRow(); u.PrincipalID = user.Item1; u.PrincipalName = user.Item2; cDoc.Users.AddUsersRow(u);
                var r = cDoc.Rights.NewRightsRow(); r.PrincipalID = user.Item1; r.Right = user.Item3; r.UserStatus = user.Item4; cDoc.Rights.AddRightsRow(r);
            }

            // In the mapping, the principal with right 1 becomes From, the principals with right 2
            // become TO with their user status, and Rights keeps all four rows in the order they
            // were added.
            var item = Item.Create(cDoc);

            Assert.Equal(77, item.DocID);
            Assert.Equal("Budget", item.Subject);
            Assert.Equal("Sara", item.From.Name);
            Assert.Equal(new[] { "Tom:4", "Uri:8" }, item.TO.Select(t => t.Name + ":" + t.Status));
            Assert.Equal(new[] { 1, 2, 2, 3 }, item.Rights.Select(r => r.AccessRight));
            Assert.True(item.IsInFrom(1));
        }

        [Fact]
        public void TemplateFlagsAndProcessManagers()
        {
            // SetFlags replaces the starting AllowModifyDates flag instead of adding to it, as the
            // later check that AllowModifyDates is false shows.
            var template = new FullTemplate { Flags = OptionsFlags.AllowModifyDates };
            template.SetFlags(true, false, false, true, true);
            Assert.True(template.AllowSkipPendingApproval && template.AllowModifyCCList);
            Assert.False(template.AllowReject || template.AllowForward || template.AllowModifyDates);
            // IsTrackedField is true only for a field id whose relation has IsTracked set.
            template.FieldRelations.Add(new FieldsRelation { FieldID = 5, IsTracked = true });
            Assert.True(template.IsTrackedField(5));
            Assert.False(template.IsTrackedField(6));

            // ProcessManagers is a comma-separated id list, and the empty entry between the commas
            // is tolerated. A principal matches only if its id is listed and its Role is "Power".
            template.ProcessManagers = "5,,12";
            Assert.True(template.IsProcessManager(new PrincipalItem { PrincipalID = 12, Role = "Power" }));
            Assert.False(template.IsProcessManager(new PrincipalItem { PrincipalID = 12, Role = "Regular" }));
            Assert.False(template.IsProcessManager(new PrincipalItem { PrincipalID = 7, Role = "Power" }));
        }
    }
}
