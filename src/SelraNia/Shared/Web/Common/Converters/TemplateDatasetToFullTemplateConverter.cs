/*
 * Turns a typed template dataset into a FullTemplate object, reading template-level settings only
 * from the first row of its Template table. ToFullTemplate maps the scalar columns and copies
 * settings kept only on an optional previous FullTemplate. It then sets the permission flags and
 * fills template rights, default values, fields with their lookup values and relations,
 * attachments and numerators through private helpers. Each helper reads ds.Template[0] again, so
 * the dataset must hold at least one template row. AddToFullTemplate replaces the FieldDefaults
 * list, so it must run before AddFieldsToFullTemplate, which appends to that list.
 */
using SelraNia.Common.ClientDataSets;
using SelraNia.Common.Logging;
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraNia.Shared.Web.Common.Converters
{
    public static class TemplateDatasetToFullTemplateConverter
    {
        /// <summary>
        /// oldFullTemplate supplies settings the dataset does not carry, and is also the fallback
        /// source for a field's IsKey when that column cannot be read.
        /// </summary>
        public static FullTemplate ToFullTemplate(CTemplateDataset ds, FullTemplate oldFullTemplate = null)
        {
            // Only the dataset reference is checked; an empty Template table fails later at the
            // index access rather than here.
            if (ds == null)
            {
                Log.ServerLog.Error("TemplateDatasetToFullTemplateConverter - fullTemplate is null");
                throw new Exception("TemplateDatasetToFullTemplateConverter failed converting due to null template");
            }

            CTemplateDataset.TemplateRow template = ds.Template[0];
            Log.ServerLog.Debug("Converting template to server template. templateID: " + template.TemplateID);
            // Nullable columns go through the generated Is...Null checks, so a missing value
            // becomes false, 0 or "" instead of throwing. StateMachineID is 0 for a full life
            // cycle and 1 otherwise. AccessRight is 1 when the row allows editing and 2 when it
            // does not. AllowModifyDate is deserialized from the JSON column only when that column
            // is present; otherwise it is a fresh default instance.
            FullTemplate fullTemplate = new FullTemplate
            {
                TemplateID = template.TemplateID,
                Name = template.Name,
                Description = template.Description,
                DocType = template.DocType,
                Active = template.Disabled == false,
                RequireResponseOnComplete = !template.IsRequireResponseOnCompleteNull() && template.RequireResponseOnComplete,
                StateMachineID = ds.FullLifeCycle ? 0 : 1,
                HasDueDate = !template.IsHasDueDateNull() && template.HasDueDate,
                HasDescription = !template.IsHasDescriptionNull() && template.HasDescription,
                IsParentItem = !template.IsIsParentItemNull() && template.IsParentItem,
                SelfTask = !template.IsSelfTaskNull() && template.SelfTask,
                IsCorrespondence = !template.IsIsCorrespondenceNull() && template.IsCorrespondence,
                IsRecurrent = !template.IsIsRecurrentNull() && template.IsRecurrent,
                RecurrenceSubTypeID = template.IsRecurrenceSubTypeIDNull() ? 0 : template.RecurrenceSubTypeID,
                CreatedBy = template.CreatedBy,
                CreatedOn = template.CreatedOn,
                AccessRight = template.CanEdit ? 1 : 2,
                ExitPoints = template.IsExitPointsNull() ? "" : template.ExitPoints,
                AllowModifyDateJSON = template.IsAllowModifyDateJSONNull() ? "" : template.AllowModifyDateJSON,
                AllowModifyDate = template.IsAllowModifyDateJSONNull() ? new AllowModifyDate() : JSONHelper.ToObject<AllowModifyDate>(template.AllowModifyDateJSON)
            };
            Log.ServerLog.Debug("Converting template to server template. Finished loading template");

            // The copied members are not assigned anywhere later in ToFullTemplate, so the
            // previous template's values survive into the result.
            SetOldTemplateData(oldFullTemplate, fullTemplate);
            bool requireResponseOnComplete = !template.IsRequireResponseOnCompleteNull() && template.RequireResponseOnComplete;
            fullTemplate.SetFlags(template.AllowSkipPendingApproval, template.AllowReject, template.AllowForward, template.AllowModifyCCList, requireResponseOnComplete);
            Log.ServerLog.Debug("Converting template to server template. Fill template rights");
            // Rights whose Right value is 0 or negative are dropped. When no Principals row
            // matches the PrincipalID, the right is still kept with PrincipalName left unset.
            fullTemplate.TemplateRights = ds.TemplateRights.ToList()
                .FindAll(i => i.Right > 0)
                .ConvertAll(i =>
                {
                    TemplateRight templateRights = new TemplateRight
                    {
                        TemplateID = template.TemplateID,
                        PrincipalID = i.PrincipalID,
                        AccessRight = i.Right
                    };
                    CTemplateDataset.PrincipalsRow principal = ds.Principals.FindByPrincipalID(i.PrincipalID);
                    if (principal != null)
                    {
                        templateRights.PrincipalName = principal.PrincipalName;
                    }
                    return templateRights;
                });

            // The order matters: this call creates FieldDefaults, and AddFieldsToFullTemplate then
            // appends field-level defaults to it.
            AddToFullTemplate(fullTemplate, ds);

            AddFieldsToFullTemplate(fullTemplate, ds, oldFullTemplate);

            AddAttachmentsToFullTemplate(fullTemplate, ds);

            AddNumeratorsToTemplate(fullTemplate, ds);

            return fullTemplate;
        }

        /// <summary>
        /// Does nothing when there is no previous template. Any exception is logged and then
        /// replaced by a general Exception whose message names the template ID.
        /// </summary>
        private static void SetOldTemplateData(FullTemplate oldFullTemplate, FullTemplate fullTemplate)
        {
            try
            {
                if (oldFullTemplate != null)
                {
                    fullTemplate.Rules = oldFullTemplate.Rules;
                    fullTemplate.InfluencingMapping = oldFullTemplate.InfluencingMapping;
                    fullTemplate.ViewOrder = oldFullTemplate.ViewOrder;
                    fullTemplate.CloseToAllRecipients = oldFullTemplate.CloseToAllRecipients;
                    fullTemplate.SplitToRecipients = oldFullTemplate.SplitToRecipients;
                    fullTemplate.SplitBookmark = oldFullTemplate.SplitBookmark;
                    fullTemplate.ProcessManagers = oldFullTemplate.ProcessManagers;
                    fullTemplate.DisableSubItemsNotifications = oldFullTemplate.DisableSubItemsNotifications;
                    fullTemplate.LinearProgress = oldFullTemplate.LinearProgress;
                    fullTemplate.IsQuickDoc = oldFullTemplate.IsQuickDoc;
                }
            }
            catch (Exception e)
            {
                Log.GetLog().Error("Failed to set data from server template templateID: " + fullTemplate.TemplateID, e);
                throw new Exception("Failed to set data from server template templateID: " + fullTemplate.TemplateID);
            }
        }

        /// <summary>
        /// Builds the five template-wide defaults with all IDs at -1. TO and CC go through
        /// GetUsersIds first. Entries whose value is null or empty are removed afterwards, so only
        /// defaults that carry a value remain.
        /// </summary>
        private static void AddToFullTemplate(FullTemplate fullTemplate, CTemplateDataset ds)
        {
            CTemplateDataset.TemplateRow template = ds.Template[0];
            fullTemplate.FieldDefaults = new List<FieldDefaults>
                        {
                            GetFieldDefaults("Subject", template.DefaultSubject),
                            GetFieldDefaults("Description", template.DefaultDescription),
                            GetFieldDefaults("TO", GetUsersIds(template.TaskTo)),
                            GetFieldDefaults("CC", GetUsersIds(template.TaskCC)),
                            GetFieldDefaults("Duration", template.DefaultDuration.ToString())
                        };

            //removes empty fields
            fullTemplate.FieldDefaults.RemoveAll(i => string.IsNullOrEmpty(i.Value));
        }

        /// <summary>
        /// Pulls user IDs out of a comma-separated list of entries joined with "|". Each entry
        /// contributes its second "|"-segment, so "a|12,b|34" gives "12,34", and "a|12|x"
        /// contributes "12". Entries without "|" are dropped. When the string contains no "|" at
        /// all it is returned unchanged, and null gives "".
        /// </summary>
        public static string GetUsersIds(string str)
        {
            string newStr = str ?? "";
            if (!string.IsNullOrEmpty(str) && str.Contains("|"))
            {
                List<string> userIds = new List<string>();
                List<string> strList = str.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
                strList.ForEach(i =>
                {
                    string[] arr = i.Split(new[] { "|" }, StringSplitOptions.None);
                    if (arr.Length > 1)
                    {
                        userIds.Add(arr[1]);
                    }
                });
                newStr = string.Join(",", userIds);
            }

            return newStr;
        }

        /// <summary>
        /// The -1 IDs mark a default that belongs to the template as a whole rather than to a
        /// particular field or lookup value.
        /// </summary>
        private static FieldDefaults GetFieldDefaults(string name, string value)
        {
            return new FieldDefaults
            {
                TemplateID = -1,
                FieldID = -1,
                LookupID = -1,
                CustomFieldID = -1,
                Name = name,
                Value = value
            };
        }

        /// <summary>
        /// Adds one Field and one FieldsRelation per Fields row, plus any default derived from the
        /// field's properties. It then appends the explicit FieldsDefaults rows and finally copies
        /// all field rights.
        /// </summary>
        private static void AddFieldsToFullTemplate(FullTemplate fullTemplate, CTemplateDataset ds, FullTemplate oldFullTemplate = null)
        {
            CTemplateDataset.TemplateRow template = ds.Template[0];
            Dictionary<long, string> fieldNamesDic = new Dictionary<long, string>();
            Dictionary<long, string> fieldPropertiesDic = new Dictionary<long, string>();
            // Joins all FieldProperties values of one field with "_", counting a null value as "".
            // For example, rows "10" and "abc" for field 5 give "10_abc". The per-type switch
            // below splits this string apart again.
            ds.FieldProperties.ToList().ForEach(i => fieldPropertiesDic[i.FieldID] = fieldPropertiesDic.ContainsKey(i.FieldID) ? fieldPropertiesDic[i.FieldID] + "_" + (i.IsValueNull() ? "" : i.Value) : i.IsValueNull() ? "" : i.Value);
            ds.Fields.ToList().ForEach(f =>
            {
                // Records each field's name so that FieldsDefaults rows without a name of their
                // own can borrow it later.
                fieldNamesDic[f.FieldID] = f.Name;
                Field field = new Field
                {
                    FieldID = f.FieldID,
                    Name = f.Name,
                    Description = f.Description,
                    DataType = f.DataType,
                    ParentID = f.IsLookupParentIDNull() ? 0 : f.LookupParentID,
                    IsPrivate = f.IsPrivate,
                    IsReadOnly = f.IsReadOnly,
                    IsNumerator = f.IsNumerator,
                    CreatedBy = f.CreatedBy,
                    Format = f.IsFormatNull() ? "" : f.Format
                };
                // Reading ListID can throw, for example on a null column in a typed row. The error
                // is logged and the field gets ListID -1, so one bad row does not stop the
                // conversion.
                try
                {
                    field.ListID = f.ListID;
                }
                catch (Exception e)
                {
                    Log.GetLog().Error("Failed to get ListID in fieldID: " + f.FieldID, e);
                    field.ListID = -1;
                }
                // Value shows the raw OriginalValue when the field has no format and the formatted
                // Value otherwise. OriginalValue falls back to Value when it is null or empty.
                f.GetLookupValues().ToList().ForEach(lv =>
                {
                    LookupValue lookupValue = new LookupValue
                    {
                        ID = lv.LookupID,
                        Value = string.IsNullOrEmpty(field.Format) ? lv.OriginalValue : lv.Value,
                        ParentID = lv.IsParentLookupIDNull() ? 0 : lv.ParentLookupID,
                        IsDefault = lv.IsDefault,
                        FieldID = lv.FieldID,
                        Enabled = lv.Enabled,
                        Lock = !lv.IsLockNull() && lv.Lock,
                        Key = lv.Key,
                        OriginalValue = string.IsNullOrEmpty(lv.OriginalValue) ? lv.Value : lv.OriginalValue
                    };

                    field.LookupValues.Add(lookupValue);
                });
                fullTemplate.Fields.Add(field);

                // Enabled treats a null column as true, whereas Required and IsInfluencing treat
                // null as false.
                FieldsRelation fieldRelation = new FieldsRelation
                {
                    TemplateID = template.TemplateID,
                    FieldID = f.FieldID,
                    SortIndex = f.IsSortIndexNull() ? 0 : f.SortIndex,
                    Required = !f.IsRequiredNull() && f.Required,
                    Usage = f.Usage,
                    Enabled = f.IsEnabledNull() || f.Enabled,
                    IsInfluencing = !f.IsIsInfluencingNull() && f.IsInfluencing
                };
                // When IsKey cannot be read, it falls back to 0 and then to the IsKey of the
                // previous template's relation for the same field, if one exists.
                try
                {
                    fieldRelation.IsKey = f.IsIsKeyNull() ? 0 : f.IsKey;
                }
                catch (Exception e)
                {
                    fieldRelation.IsKey = 0;
                    Log.GetLog().Error("Failed to get IsKey in fieldID: " + f.FieldID, e);
                    if (oldFullTemplate != null)
                    {
                        FieldsRelation oldFieldRelationItem = oldFullTemplate.FieldRelations.Where(i => i.FieldID == f.FieldID).FirstOrDefault();
                        if (oldFieldRelationItem != null)
                        {
                            fieldRelation.IsKey = oldFieldRelationItem.IsKey;
                        }
                    }
                }

                fullTemplate.FieldRelations.Add(fieldRelation);

                string fieldProperties = "";
                string defaultValue = "";
                string range = "";
                // Fields with no properties keep an empty range and default. Data types not listed
                // in the switch also leave both empty.
                if (fieldPropertiesDic.ContainsKey(f.FieldID))
                {
                    fieldProperties = fieldPropertiesDic[f.FieldID];
                    switch ((FieldDataTypeEnum)f.DataType)
                    {
                        // With several "_"-separated parts, every part that parses as a long
                        // becomes the range and every other part becomes the default, the last one
                        // of each kind winning. For example, "5_abc" gives range "5" and default
                        // "abc". A single part is always used as the default, even when it is
                        // numeric: "7" gives default "7" and an empty range.
                        case FieldDataTypeEnum.Number:
                            string[] numberProperties = fieldProperties.Split('_');
                            if (numberProperties.Count() > 1)
                            {
                                foreach (string prop in numberProperties)
                                {
                                    long longVal;
                                    if (long.TryParse(prop, out longVal))
                                    {
                                        range = longVal.ToString();
                                    }
                                    else
                                    {
                                        defaultValue = prop;
                                    }
                                }
                            }
                            else
                            {
                                defaultValue = fieldProperties;
                            }
                            break;
                        case FieldDataTypeEnum.Currency:
                        case FieldDataTypeEnum.ShortDate:
                        case FieldDataTypeEnum.FullDateTime:
                            defaultValue = fieldProperties;
                            break;
                        // The range is "1" only when the properties string is exactly "True". The
                        // default is the comma-joined IDs of the lookup values marked as default,
                        // so IDs 3 and 8 give "3,8".
                        case FieldDataTypeEnum.List:
                        case FieldDataTypeEnum.ListMultipleColumns:
                            //in case of checkbox->ListMultipleColumns
                            range = fieldProperties == "True" ? "1" : "0";
                            defaultValue = string.Join(",", field.LookupValues.FindAll(lv => lv.IsDefault).ConvertAll(lv => lv.ID));
                            break;
                        case FieldDataTypeEnum.Sum:
                            range = fieldProperties;
                            break;
                    }
                }
                // Extra holds the decoded range for every field, and is "" when no range was
                // found.
                field.Extra = range;

                // Defaults derived from properties identify the field through CustomFieldID and
                // leave FieldID and LookupID at -1.
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    FieldDefaults fieldDefaults = new FieldDefaults
                    {
                        TemplateID = template.TemplateID,
                        FieldID = -1,
                        LookupID = -1,
                        CustomFieldID = f.FieldID,
                        Name = f.Name,
                        Value = defaultValue
                    };

                    fullTemplate.FieldDefaults.Add(fieldDefaults);
                }
            });

            ds.FieldsDefaults.ToList().ForEach(i =>
            {
                // Deleted rows are skipped before any column is read, since reading columns of a
                // deleted row throws. Rows with FieldID -1 are also skipped. The name falls back
                // to the field name recorded above; if CustomFieldID matches no Fields row, that
                // dictionary lookup throws.
                if (i.RowState != System.Data.DataRowState.Deleted && !(i.FieldID == -1))
                {
                    fullTemplate.FieldDefaults.Add(new FieldDefaults
                    {
                        TemplateID = template.TemplateID,
                        FieldID = i.FieldID,
                        LookupID = i.LookupID,
                        CustomFieldID = i.CustomFieldID,
                        Name = !i.IsNameNull() && !string.IsNullOrWhiteSpace(i.Name) ? i.Name : fieldNamesDic[i.CustomFieldID],
                        Value = i.IsValueNull() ? "" : i.Value,
                        Range = i.Range
                    });
                }
            });

            // Every field right is copied, including those with Right 0, unlike template rights,
            // which are filtered.
            ds.FieldRights.ToList().ForEach(r => fullTemplate.FieldsRights.Add(new FieldRight
            {
                FieldID = r.FieldID,
                PrincipalID = r.PrincipalID,
                AccessRight = r.Right
            }));
        }

        /// <summary>
        /// Rows marked as deleted are left out. A null BinaryData stays null, and the Url comes
        /// from the DisplayText column, or "" when that column is null.
        /// </summary>
        private static void AddAttachmentsToFullTemplate(FullTemplate fullTemplate, CTemplateDataset ds)
        {
            CTemplateDataset.TemplateRow template = ds.Template[0];
            var templateAttachments = ds.TemplateAttachments.Where(row => row.RowState != System.Data.DataRowState.Deleted);
            fullTemplate.TemplateAttachments = templateAttachments.ToList()
                .ConvertAll(i => new TemplateAttachment
                {
                    TemplateID = template.TemplateID,
                    AttachID = i.AttachID,
                    AttachType = (AttachmentTypeEnum)i.AttachType,
                    Name = i.Name,
                    BinaryData = i.IsBinaryDataNull() ? null : i.BinaryData,
                    Url = i.IsDisplayTextNull() ? "" : i.DisplayText
                });
        }

        /// <summary>
        /// Each Numerators row becomes one ABNumerator, with no filtering and no reordering.
        /// </summary>
        private static void AddNumeratorsToTemplate(FullTemplate fullTemplate, CTemplateDataset ds)
        {
            CTemplateDataset.TemplateRow template = ds.Template[0];
            fullTemplate.Numerators = ds.Numerators.ToList()
                .ConvertAll(i => new ABNumerator
                {
                    FieldID = i.FieldID,
                    CharNum = i.CharNum,
                    StartIndex = i.StartIndex,
                    ResetCondition = i.ResetCondition,
                    LookupID = i.LookupID
                });
        }
    }
}
