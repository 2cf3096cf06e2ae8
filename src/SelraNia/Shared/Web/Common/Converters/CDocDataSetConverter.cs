/*
 * Converts a document between its CDocDataSet form and the Item entity, in both directions. ToItem
 * reads the primary Docs row, the Rights and Users tables, parent rows, optional child docs and
 * custom fields into a new Item. FromItem writes an Item back into a given data set or a new one,
 * updating rows it finds by key and adding the rest. Rights map to three lists: Read to From,
 * Modify to TO and Observe to CC, and AddUsersFromItem hands those lists back to
 * CDocHelper.SetDocUsers. Custom field values travel as strings, parsed by GetDate, GetInt and
 * GetDouble, with DateConfig.JSONDate as the date format both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using SelraNia.Common.Attributes.ReportBuilder;
using SelraNia.Common.ClientDataSets;
using SelraNia.Common.Helpers;
using SelraNia.Common.Tests.Synchronization;
using SelraNia.Common.Types;
using SelraNia.Platform.Common.Attributes;
using SelraNia.Platform.Common.Enums;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Admin;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Queries;
using SelraNia.Shared.Web.Common.Entities.Queries.Builders.Enums;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Parameters;
using DocRightsEnum=SelraNia.Common.Types.DocRightsEnum;
using Item=SelraNia.Shared.Web.Common.Entities.Item;


namespace SelraNia.Shared.Web.Common.Converters
{
    /// <summary>
    /// Every member is static and holds no state, so a round trip depends only on ToItem and
    /// FromItem applying matching rules for reminders, rights, properties and field values.
    /// </summary>
    public class CDocDataSetConverter
    {
        #region Converters

        #region ToItem

        /// <summary>
        /// Builds a new Item from cDoc.PrimaryDoc. convertSubItems adds each live child doc as a
        /// shallow SubItem whose only parent is this doc. addSubItemListProperty stores the
        /// children as "ID|Subject" pairs joined by "||" in SubItemsList; children 5 "A" and 7 "B"
        /// give "5|A||7|B".
        /// </summary>
        public static Item ToItem(CDocDataSet cDoc, bool convertSubItems = false, bool addSubItemListProperty = false)
        {
            CDocDataSet.DocsRow p = cDoc.PrimaryDoc;
            // Read holders act as the sender; only the first one is used, both for From and for
            // the initiator reminder.
            List<IDNameItem> fromList = GetUsers(cDoc, DocRightsEnum.Read);
            List<IDNameItem> toList = GetUsers(cDoc, DocRightsEnum.Modify);
            List<IDNameItem> ccList = GetUsers(cDoc, DocRightsEnum.Observe);
            // Rights merges the three lists, tagging each entry with its right as an int, so a
            // principal holding two rights appears twice.
            var rights = new List<IDNameItemWithAccessRight>();
            rights.AddRange(fromList.Select(x => new IDNameItemWithAccessRight( x.ID, x.Name, (int)DocRightsEnum.Read)));
            rights.AddRange(toList.Select(x => new IDNameItemWithAccessRight(x.ID, x.Name,(int)DocRightsEnum.Modify)));
            rights.AddRange(ccList.Select(x => new IDNameItemWithAccessRight(x.ID, x.Name,(int)DocRightsEnum.Observe)));
            var toIDNameItems = new List<IDNameItemWithStatus>();
            foreach (var toEntry in toList)
            {
                // GetUsers builds IDNameItemWithStatus objects for Modify rights, so this cast
                // keeps each recipient's UserStatus.
                toIDNameItems.Add(toEntry as IDNameItemWithStatus);
            }
            // Null OriginalDueDate and ModifiedOn columns become DateTime.MinValue, the same value
            // FromItem writes for a missing date.
            Item theItem = new Item()
            {
                DocID = p.DocID,
                Subject = p.Subject,
                Status = p.Status,
                Priority = p.Priority,
                DocType = p.DocType,
                Template = new IDNameItem(p.CustomTemplateID, p.CustomTemplateName),
                Description = p.DescriptionHTML,
                DescriptionText = p.DescriptionText,
                Reference = cDoc.PrimaryDoc.Reference,
                ParentItems = new List<ParentItem>(),
                Reminders = new List<Reminder>(),
                From = fromList.FirstOrDefault(),
                TO = toIDNameItems,
                CC = ccList,
                Rights = rights,
                StartDate = p.StartDate,
                DueDate = p.DueDate,
                OriginalDueDate = p.IsOriginalDueDateNull() ? DateTime.MinValue : p.OriginalDueDate,
                CreatedOn = p.CreatedOn,
                ModifiedOn = p.IsModifiedOnNull() ? DateTime.MinValue : p.ModifiedOn
            };
            // The user reminder is tagged with CustomFieldId 2 and zero account and user IDs.
            // FromItem reads back a user reminder whose CustomFieldId is 0 or 2, so the two
            // round-trip.
            if (!p.IsUserReminderNull())
            {
                theItem.Reminders.Add(new Reminder()
                {
                    AccountID = 0,
                    DocID = p.DocID,
                    ReminderDate = p.UserReminder,
                    CustomFieldId = 2,
                    UserID = 0
                });
            }
            // The initiator reminder carries the first Read holder's ID as both AccountID and
            // UserID, with CustomFieldId 0; FromItem finds it again by matching both IDs against
            // From.ID.
            if (!p.IsInitiatorReminderNull())
            {
                theItem.Reminders.Add(new Reminder()
                {
                    AccountID = fromList.FirstOrDefault().ID,
                    DocID = p.DocID,
                    ReminderDate = p.InitiatorReminder,
                    CustomFieldId = 0,
                    UserID = fromList.FirstOrDefault().ID
                });
            }
            // Both flags travel as enum names in item properties; FromItem compares them against
            // the Yes and YesSendToRecipient names and treats any other string as No.
            theItem.SetProperty(ItemPropertiesEnum.FlowType, cDoc.FlowType.ToString());
            theItem.SetProperty(ItemPropertiesEnum.SplitToRecipients, cDoc.SplitToRecipients.ToString());
            if (cDoc.DocParents.Count > 0)
            {
                foreach (CDocDataSet.DocParentsRow r in cDoc.DocParents.Rows)
                {
                    // Deleted rows are skipped because ADO.NET throws when the current values of a
                    // deleted DataRow are read.
                    if (r.RowState != System.Data.DataRowState.Deleted)
                    {
                        theItem.ParentItems.Add(new ParentItem() { ChildID = theItem.DocID, DocID = r.ParentID, DocType = r.DocType, Reference = r.Reference });
                    }
                }
            } 
            if (convertSubItems || addSubItemListProperty)
            {
                CDocDataSet.DocsRow[] rows = cDoc.GetChildDocRows();
                if (rows.Count() > 0)
                {
                    var childrenIDsAndSubjects = new List<string>();
                    foreach (CDocDataSet.DocsRow r in rows)
                    {
                        if (r.RowState != System.Data.DataRowState.Deleted)
                        {
                            // A failure on one child is logged and the loop moves on, so one bad
                            // row does not stop the other children from being converted.
                            try
                            {
                                if (convertSubItems)
                                {
                                    theItem.SubItems.Add(new Item()
                                    {
                                        DocID = r.DocID,
                                        Subject = r.Subject,
                                        Status = r.Status,
                                        DocType = r.DocType,
                                        Template = new IDNameItem(r.CustomTemplateID, r.CustomTemplateName),
                                        Description = r.DescriptionHTML,
                                        DescriptionText = r.DescriptionText,
                                        ParentItems = new List<ParentItem>() {
                                                new ParentItem() { ChildID = r.DocID,DocID = p.DocID,DocType = p.DocType,
                                                    Reference = p.Reference}},
                                        Reference = r.Reference
                                    });

                                }
                                if (addSubItemListProperty)
                                {
                                    childrenIDsAndSubjects.Add(r.DocID + "|" + r.Subject);
                                }
                            }
                            catch (Exception ex)
                            {
                                SelraNia.Common.Logging.Log.GetLog().Error("Converte ToItem failed to convert any subitem!!", ex);
                            }
                        }
                    }
                    // The property is set only when at least one child row exists, so an Item
                    // without children has no SubItemsList entry at all.
                    if (addSubItemListProperty)
                    {
                        theItem.SetProperty(ItemPropertiesEnum.SubItemsList, string.Join("||", childrenIDsAndSubjects));
                    }
                }
            }
            foreach (CDocDataSet.CustomFieldsRow r in cDoc.CustomFields)
            {
                if (r.RowState != System.Data.DataRowState.Deleted)
                {
                    FieldValue add = new FieldValue()
                    {
                        DocID = r.DocID,
                        FieldID = r.FieldID,
                        Key = GetFieldKey(r),
                        PrincipalID = r.PrincipalID
                    };
                    // Value mirrors Key here; FromItem reads Key for Boolean, List, DataList and
                    // Calculated fields and Value for Date, Float and Text.
                    add.Value = add.Key;
                    theItem.FieldsValues.Add(add);
                }
            }
            return theItem;
        }
        
        /// <summary>
        /// Renders the typed column chosen by FieldDataType as a string: Boolean and List read
        /// IntValue, Date formats DateValue, Float reads FloatValue, and Text, DataList and
        /// Calculated read StringValue. A null column or an unmatched type gives "".
        /// </summary>
        private static string GetFieldKey(CDocDataSet.CustomFieldsRow customField)
        {
            string res = "";
            switch (customField.FieldDataType)
            {
                case ((int)FieldDataTypesEnum.Boolean): if (!customField.IsIntValueNull()) res = customField.IntValue.ToString(); break;
                // Formatting with DateConfig.JSONDate matches the format GetDate parses, so a date
                // survives the trip through FromItem.
                case ((int)FieldDataTypesEnum.Date): if (!customField.IsDateValueNull()) res = customField.DateValue.ToString(SelraNia.Shared.Web.Common.Converters.DateConfig.JSONDate); break;
                case ((int)FieldDataTypesEnum.Float): if (!customField.IsFloatValueNull()) res = customField.FloatValue.ToString(); break;
                case ((int)FieldDataTypesEnum.Text): if (!customField.IsStringValueNull()) res = customField.StringValue; break;
                case ((int)FieldDataTypesEnum.List): if (!customField.IsIntValueNull()) res = customField.IntValue.ToString(); break;
                case ((int)FieldDataTypesEnum.DataList): if (!customField.IsStringValueNull()) res = customField.StringValue; break;
                case ((int)FieldDataTypesEnum.Calculated): if (!customField.IsStringValueNull()) res = customField.StringValue; break;
            }
            return res;
        }

        #endregion

        #region GetUsers

        /// <summary>
        /// Returns one entry per live Rights row that holds the given right, in row order. Names
        /// are looked up in the Users table by PrincipalID; a principal with no Users row keeps
        /// IDNameItem's initial Name. Modify entries are IDNameItemWithStatus carrying the row's
        /// UserStatus.
        /// </summary>
        private static List<IDNameItem> GetUsers(CDocDataSet cDoc, DocRightsEnum right)
        {
            var users = new List<IDNameItem>();
            Dictionary<long, CDocDataSet.UsersRow> usersDictionary = new Dictionary<long, CDocDataSet.UsersRow>();
            foreach (CDocDataSet.UsersRow u in cDoc.Users.Rows)
            {
                // If PrincipalID repeats in Users, the first row's name wins.
                if (!usersDictionary.ContainsKey(u.PrincipalID))
                {
                    usersDictionary.Add(u.PrincipalID, u);
                }
            }
            foreach (CDocDataSet.RightsRow r in cDoc.Rights.Rows)
            {
                if (r.RowState != System.Data.DataRowState.Deleted && r.Right == (int)right)
                {
                    IDNameItem addRight = new IDNameItem();
                    if (right == DocRightsEnum.Modify)
                    {
                        addRight = new IDNameItemWithStatus();
                        (addRight as IDNameItemWithStatus).Status = r.UserStatus;
                    }
                    addRight.ID = r.PrincipalID;
                    if (usersDictionary.ContainsKey(r.PrincipalID))
                    {
                        addRight.Name = usersDictionary[r.PrincipalID].PrincipalName;
                    }
                    users.Add(addRight);
                }
            }
            return users;
        }

        #endregion

        #region FromItem

        /// <summary>
        /// Writes item into cdoc, or into a new data set with constraint checks off when cdoc is
        /// null. An existing cdoc must already hold a Docs row for item.DocID, because the
        /// FindByDocID result is used without a check. Custom fields and attachments are found by
        /// key and then updated or added. Sub items become separate data sets that are linked both
        /// ways.
        /// </summary>
        public static CDocDataSet FromItem(CDocDataSet cdoc, Item item, TemplatesFields templatesFields, bool convertSubItems = false, Dictionary<long, TemplatesFields> subItemsTemplatesFields = null)
        {
            bool newDocRow = false;
            subItemsTemplatesFields = subItemsTemplatesFields ?? new Dictionary<long, TemplatesFields>();
            if (cdoc == null)
            {
                newDocRow = true;
                cdoc = new CDocDataSet();
                cdoc.EnforceConstraints = false;
            }
            CDocDataSet.DocsRow theRow = null;
            if (newDocRow)
            {
                theRow = cdoc.Docs.NewDocsRow();
            }
            else
            {
                theRow = cdoc.Docs.FindByDocID(item.DocID);
            }
            // Creator IDs are written only when they are positive, so an Item without creator info
            // leaves an existing row's values unchanged.
            if (item.CreatedByDelegate.ID > 0)
            {
                theRow.CreateByDelegate = item.CreatedByDelegate.ID;
            }
            if (item.CreatedBy.ID > 0)
            {
                theRow.CreatedBy = item.CreatedBy.ID;
            }
            theRow.DocID = item.DocID;
            theRow.Subject = item.Subject;
            theRow.Status = item.Status;
            theRow.Priority = item.Priority;
            theRow.DocType = item.DocType;
            theRow.CustomTemplateID = item.Template.ID;
            theRow.CustomTemplateName = item.Template.Name;
            theRow.DescriptionHTML = item.Description;
            // This mirrors ToItem: the initiator reminder is the one whose UserID and AccountID
            // both equal From.ID.
            Reminder initiatorReminder = item.Reminders.FirstOrDefault(x => x.UserID == item.From.ID && x.AccountID == item.From.ID);
            // A missing reminder, or one without a date, is stored as DateTime.MinValue.
            theRow.InitiatorReminder = initiatorReminder == null || !initiatorReminder.ReminderDate.HasValue ? DateTime.MinValue : initiatorReminder.ReminderDate.Value;
            Reminder userReminder = item.Reminders.FirstOrDefault(x => x.UserID == 0 && x.AccountID == 0 && (x.CustomFieldId == 0 || x.CustomFieldId == 2));
            theRow.UserReminder = userReminder == null || !userReminder.ReminderDate.HasValue ? DateTime.MinValue : userReminder.ReminderDate.Value;
            theRow.StartDate = item.StartDate.HasValue ? item.StartDate.Value : DateTime.MinValue;
            theRow.DueDate = item.DueDate.HasValue ? item.DueDate.Value : DateTime.MinValue;
            theRow.OriginalDueDate = item.OriginalDueDate.HasValue ? item.OriginalDueDate.Value : DateTime.MinValue;
            theRow.CreatedOn = item.CreatedOn.HasValue ? item.CreatedOn.Value : DateTime.MinValue;
            theRow.ModifiedOn = item.ModifiedOn.HasValue ? item.ModifiedOn.Value : DateTime.MinValue;
            theRow.StatusDate = item.StatusDate.HasValue ? item.StatusDate.Value : DateTime.MinValue;
            // The row joins Docs before PrimaryDoc.Reference and the user rights are written on
            // the data set below.
            if (newDocRow)
            {
                cdoc.Docs.AddDocsRow(theRow);
            }
            // A missing property defaults to "No"; only the exact string "YesSendToRecipient"
            // selects YesSendToRecipient, and any other text gives No.
            cdoc.SplitToRecipients = item.GetProperty(ItemPropertiesEnum.SplitToRecipients, SplitItem.No.ToString()) == SplitItem.YesSendToRecipient.ToString() ?
                SplitItem.YesSendToRecipient : SplitItem.No;
            cdoc.FlowType = item.GetProperty(ItemPropertiesEnum.FlowType, SelraNia.Common.Types.FlowType.No.ToString()) == SelraNia.Common.Types.FlowType.Yes.ToString() ? SelraNia.Common.Types.FlowType.Yes : SelraNia.Common.Types.FlowType.No;
            cdoc.PrimaryDoc.Reference = item.Reference;
            AddUsersFromItem(item, cdoc);
            // Recipients and Viewers are comma-joined display names; TO users named "A" and "B"
            // give "A,B".
            theRow.Recipients = string.Join(",", item.TO.Select(u => u.Name));
            theRow.Viewers = string.Join(",", item.CC.Select(u => u.Name));
            if (convertSubItems)
            {
                if (item.SubItems != null)
                {
                    for (int k = 0; k < item.SubItems.Count; k++)
                    {
                        // A sub item uses its own template's fields when subItemsTemplatesFields
                        // holds its Template.ID; otherwise it gets an empty TemplatesFields, and
                        // its custom fields fall back to default Field metadata.
                        TemplatesFields tf = subItemsTemplatesFields.ContainsKey(item.SubItems[k].Template.ID) ?
                            subItemsTemplatesFields[item.SubItems[k].Template.ID] :
                            new TemplatesFields();
                        // Each sub item becomes a fresh data set, and its own sub items are not
                        // converted because the overload's convertSubItems defaults to false.
                        CDocDataSet cci = FromItem(item.SubItems[k], tf);
                        cdoc.AddDocChild(cci);
                        cci.AddDocParent(cdoc);
                    }
                }
            }
            item.FieldsValues.ForEach(i =>
            {
                bool addNewRow = false;
                // An unknown FieldID falls back to a new Field, so FieldName and DataType take
                // that Field's defaults and the switch may match no case, leaving only StringValue
                // from Key.
                Field theField = templatesFields.FieldsDic.ContainsKey(i.FieldID) ? templatesFields.FieldsDic[i.FieldID] : new Field();
                FieldsRelation theFieldsRelation = templatesFields.GetFieldsRelation(item.Template.ID, i.FieldID) ?? new FieldsRelation();
                // Rows are keyed by DocID, FieldID and PrincipalID, so one field can hold a
                // separate value for each principal.
                CDocDataSet.CustomFieldsRow r = cdoc.CustomFields.FindByDocIDFieldIDPrincipalID(item.DocID, i.FieldID, i.PrincipalID);
                if (r == null)
                {
                    r = cdoc.CustomFields.NewCustomFieldsRow();
                    addNewRow = true;
                }
                r.PrincipalID = i.PrincipalID;
                r.FieldID = i.FieldID;
                r.FieldName = theField.Name;
                r.DocID = item.DocID;
                // StringValue starts as Key for every type; Text, DataList and Calculated
                // overwrite it below.
                r.StringValue = i.Key;
                r.FieldDataType = theField.DataType;
                switch (theField.DataType)
                {
                    case ((int)FieldDataTypesEnum.Boolean):
                        // Only the exact key "1" is stored as 1; "0", "true" or an empty key give
                        // 0.
                        r.IntValue = i.Key == "1" ? 1 : 0;
                        r.FieldDisplayString = r.IntValue.ToString();
                        break;
                    case ((int)FieldDataTypesEnum.Date):
                        // GetDate turns "", "0" and "0.00" into DateTime.MinValue; any other value
                        // must match DateConfig.JSONDate exactly or parsing throws.
                        r.DateValue = GetDate(i.Value);
                        r.FieldDisplayString = r.DateValue.ToString(); break;
                    case ((int)FieldDataTypesEnum.Float):
                        r.FloatValue = GetDouble(i.Value);
                        r.FieldDisplayString = r.FloatValue.ToString(); break;
                    case ((int)FieldDataTypesEnum.Text):
                        r.StringValue = string.IsNullOrEmpty(i.Value) ? "" : i.Value;
                        r.FieldDisplayString = r.StringValue.ToString(); break;
                    case ((int)FieldDataTypesEnum.List):
                        // List keeps the option ID parsed from Key in IntValue and the display
                        // text from Value.
                        r.IntValue = GetInt(i.Key);
                        r.FieldDisplayString = (i.Value == null ? "" : i.Value); break;
                    case ((int)FieldDataTypesEnum.DataList):
                    case ((int)FieldDataTypesEnum.Calculated):
                        r.StringValue = i.Key; r.FieldDisplayString = (i.Value == null ? "" : i.Value); break;
                }
                // Usage comes from the relation between this template and field, or from a new
                // FieldsRelation's default when none exists.
                r.FieldUsage = theFieldsRelation.Usage;
                if (addNewRow)
                    cdoc.CustomFields.AddCustomFieldsRow(r);
            });
            item.Attachments.ForEach(i =>
            {
                bool newRow = false;
                CDocDataSet.AttachmentsRow r = cdoc.Attachments.FindByAttachID(i.AttachID);
                if (r == null)
                {
                    newRow = true;
                    r = cdoc.Attachments.NewAttachmentsRow();
                }
                r.AttachID = i.AttachID;
                r.Name = i.Name;
                r.AttachType = (int)i.AttachType;
                // An attachment with no AttachedOn is stamped with the local current time.
                r.AttachedOn = i.AttachedOn.HasValue ? i.AttachedOn.Value : DateTime.Now;
                r.AttachedBy = i.AttachedBy;
                r.AttachedByDelegate = i.AttachedByDelegate;
                r.BinaryData = i.BinaryData;
                r.DisplayText = i.DisplayText;
                // The attacher, and a delegate who differs from the attacher, each get a Users row
                // with PrincipalType 2 when none exists yet, so every principal an attachment
                // names is present in Users.
                CDocDataSet.UsersRow attachedUserRow = cdoc.Users.FindByPrincipalID(r.AttachedBy);
                if (attachedUserRow == null)
                {
                    attachedUserRow = cdoc.Users.NewUsersRow();
                    attachedUserRow.PrincipalID = r.AttachedBy;
                    attachedUserRow.PrincipalType = 2;
                    cdoc.Users.AddUsersRow(attachedUserRow);
                }
                if (r.AttachedBy != r.AttachedByDelegate)
                {
                    CDocDataSet.UsersRow delegateRow = cdoc.Users.FindByPrincipalID(r.AttachedByDelegate);
                    if (delegateRow == null)
                    {
                        delegateRow = cdoc.Users.NewUsersRow();
                        delegateRow.PrincipalID = r.AttachedByDelegate;
                        delegateRow.PrincipalType = 2;
                        cdoc.Users.AddUsersRow(delegateRow);
                    }
                }
                if (newRow)
                {
                    cdoc.Attachments.AddAttachmentsRow(r);
                }
            });
            return cdoc;
        }

        /// <summary>
        /// Convenience overload that always builds a new data set, passing null as cdoc.
        /// </summary>
        public static CDocDataSet FromItem(Item item, TemplatesFields templatesFields, bool convertSubItems = false, Dictionary<long, TemplatesFields> subItemsTemplatesFields = null)
        {
            return FromItem(null, item, templatesFields, convertSubItems, subItemsTemplatesFields);
        }

        /// <summary>
        /// Turns From, TO and CC into ID/value lists and passes each one to CDocHelper.SetDocUsers
        /// with Read, Modify and Observe, the reverse of the mapping ToItem reads.
        /// </summary>
        public static void AddUsersFromItem(Item item, CDocDataSet cDoc)
        {
            List<SelraNia.Common.Entities.IDValue> from = GetUsers(new List<IDNameItem>() { item.From });
            List<IDNameItem> list = new List<IDNameItem>();
            foreach (var user in item.TO)
            {
                // TO holds IDNameItemWithStatus entries; they are upcast so the shared GetUsers
                // overload can take them.
                list.Add(user as IDNameItem);
            }
            List<SelraNia.Common.Entities.IDValue> to = GetUsers(list);
            List<SelraNia.Common.Entities.IDValue> cc = GetUsers(item.CC);
            CDocHelper.SetDocUsers(cDoc, from, DocRightsEnum.Read);
            CDocHelper.SetDocUsers(cDoc, to, DocRightsEnum.Modify);
            CDocHelper.SetDocUsers(cDoc, cc, DocRightsEnum.Observe);
        }

        /// <summary>
        /// Copies each user's ID and Name into an IDValue, in list order, and logs the input and
        /// the resulting count at debug level.
        /// </summary>
        public static List<SelraNia.Common.Entities.IDValue> GetUsers(List<IDNameItem> users)
        {
            SelraNia.Common.Logging.Log.GetLog().Debug("Entering GetUsers in CDocDataSetConverter, users: " + string.Join(",", users.Select(u => "{ ID: " + u.ID + ", Name: " + u.Name + " }")));
            List<SelraNia.Common.Entities.IDValue> converted = new List<SelraNia.Common.Entities.IDValue>();
            if (users != null)
            {
                foreach (IDNameItem u in users)
                {
                    converted.Add(new SelraNia.Common.Entities.IDValue() { ID = u.ID, Value = u.Name });
                }
            }
            SelraNia.Common.Logging.Log.GetLog().Debug("Exiting GetUsers in CDocDataSetConverter, users count: " + converted.Count);
            return converted;
        }
        #endregion

        #endregion

        #region Static functions

        #region GetDate
        /// <summary>
        /// Empty input and the zero markers "0" and "0.00" mean no date and return
        /// DateTime.MinValue; other input must match JSONDate exactly, with the current culture.
        /// </summary>
        public static DateTime GetDate(string str)
        {
            if (string.IsNullOrEmpty(str) || str == "0" || str == "0.00")
            {
                return DateTime.MinValue;
            }
            DateTime d = DateTime.ParseExact(str, SelraNia.Shared.Web.Common.Converters.DateConfig.JSONDate, null);
            return d;
        }

        /// <summary>
        /// Same parse as GetDate but without the empty or zero handling, so such input makes
        /// ParseExact throw.
        /// </summary>
        public static DateTime GetDateTIme(string str)
        {
            DateTime d = DateTime.ParseExact(str, SelraNia.Shared.Web.Common.Converters.DateConfig.JSONDate, null);
            return d;
        }

        #endregion

        #region GetInt

        /// <summary>
        /// Empty or null gives 0; other text goes to int.Parse with the current culture and throws
        /// on non-numeric or out-of-range values.
        /// </summary>
        public static int GetInt(string str)
        {
            int i = 0;
            if (!string.IsNullOrEmpty(str))
            {
                i = int.Parse(str);
            }
            return i;
        }

        #endregion

        #region GetDouble
        /// <summary>
        /// Empty or null gives 0; other text goes to double.Parse with the current culture, so the
        /// decimal separator depends on the thread's culture.
        /// </summary>
        public static double GetDouble(string str)
        {
            double d = 0;
            if (!string.IsNullOrEmpty(str))
            {
                d = double.Parse(str);
            }
            return d;
        }
        #endregion

        #endregion


    }
    /// <summary>
    /// Shared date formats. JSONDate is used by ToItem for writing and by GetDate for reading, and
    /// its public setter changes the format for every caller in the process.
    /// </summary>
    public static class DateConfig
    {
        public static string JSONDate { get; set; }
        public static string JSONDateNoT { get; set; }
        static DateConfig()
        {
            // In these defaults the T is a literal separator between date and time; JSONDateNoT
            // uses a space instead.
            JSONDate = "yyyy-MM-ddTHH:mm:ss"; JSONDateNoT = "yyyy-MM-dd HH:mm:ss";

        }
    }
}
