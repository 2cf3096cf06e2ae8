/*
 * Converts a FullTemplate into a CTemplateDataset for a client. ToTemplateDataset fills the
 * principals, the single template row and the template rights, then hands the same dataset to the
 * field, attachment and numerator helpers in that order. Defaults are looked up by a
 * "fieldID_lookupID_name" key, with system defaults stored under -1 for both IDs. User-list
 * defaults written as "name|id" pairs are turned into plain ID lists, and each parsed user is
 * registered as a principal and appended to IdNameFieldsDefaults. Constraints are switched off
 * before filling, and on failure every row flagged with an error is logged before the exception is
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelraNia.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Common.Types;
using SelraNia.Common.Utilities;
using SelraNia.Common.ClientDataSets;
using SelraNia.Common.Logging;
using SelraNia.Common.Extensions;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Common.ServerDataSets;

namespace SelraNia.Shared.Web.Common.Converters
{
    /// <summary>
    /// Holds no state apart from the version constant, so each call builds and returns its own new
    /// dataset.
    /// </summary>
    public static class FullTemplateTOTemplateDatasetConverter
    {
        /// <summary>
        /// The version when support for long to be the IsKey field was released.
        /// All previous versions supported keys as bool.
        /// </summary>
        private static readonly Version versionSupportsLongKeyField = new Version("8.8.0.0");

        /// <summary>
        /// Throws if fullTemplate is null. The client version is read from the current thread's
        /// session, and delegateID is only passed on to the field step, where it decides per field
        /// whether the delegate can edit or use it.
        /// </summary>
        public static CTemplateDataset ToTemplateDataset(FullTemplate fullTemplate, long delegateID)
        {
            if (fullTemplate == null)
            {
                Log.ServerLog.Error("FullTemplateTOTemplateDatasetConverter - fullTemplate is null");
                throw new Exception("FullTemplateTOTemplateDatasetConverter failed converting due to null template");
            }

            CTemplateDataset dsTemplate = new CTemplateDataset();

            if (CommonSessionInfo.GetThreadSession().ClientVersion < versionSupportsLongKeyField)
            {
                //in earlier versions IsKey field was bool
                dsTemplate.Fields.Columns["IsKey"].DataType = typeof(bool);
            }
            //AB Fields and Principals may not exist
            dsTemplate.EnforceConstraints = false;

            try
            {
                Log.ServerLog.Debug("Converting template to client template. Full templateID: " + fullTemplate.TemplateID + ", deleagteID: " + delegateID);

                //fieldDefaultsDic contains default values for both fields and their lookups when lookup needs to overwrite the parent field value
                Dictionary<string, FieldDefaults> fieldDefaultsDic = new Dictionary<string, FieldDefaults>();
                // Each default is stored under its composite key, so a later default with the same
                // FieldID, LookupID and Name replaces an earlier one.
                if (fullTemplate.FieldDefaults != null)
                {
                    Log.ServerLog.Debug("Converting template to client template. fill field defaults into dictionary");
                    fullTemplate.FieldDefaults.ForEach(i => fieldDefaultsDic[GetDefaultKey(i)] = i);
                }

                // Any state machine other than Simple marks the dataset as full life cycle.
                dsTemplate.FullLifeCycle = fullTemplate.StateMachineID != (long)StateMachines.Simple;

                // Fill Template Creator into Principals table
                Log.ServerLog.Debug("Converting template to client template. Fill Principals");
                // Find-or-create: an existing creator principal is reused, but its name and type
                // are still overwritten. Only a newly created row is still Detached, so only that
                // row is added to the table.
                CTemplateDataset.PrincipalsRow prCreatedBy = dsTemplate.Principals.FindByPrincipalID(fullTemplate.CreatedBy);
                if (prCreatedBy == null)
                {
                    prCreatedBy = dsTemplate.Principals.NewPrincipalsRow();
                }
                prCreatedBy.PrincipalID = fullTemplate.CreatedBy;
                prCreatedBy.PrincipalName = fullTemplate.CreatedByName;
                prCreatedBy.PrincipalType = (int)Principal.E_PrincipalTypes.USER;
                if (prCreatedBy.RowState == DataRowState.Detached)
                {
                    dsTemplate.Principals.AddPrincipalsRow(prCreatedBy);
                }

                // The root principal is ensured the same way, but no PrincipalName is assigned to
                // it here.
                CTemplateDataset.PrincipalsRow prRoot = dsTemplate.Principals.FindByPrincipalID(Principal.ROOT);
                if (prRoot == null)
                {
                    prRoot = dsTemplate.Principals.NewPrincipalsRow();
                }
                prRoot.PrincipalID = Principal.ROOT;
                prRoot.PrincipalType = (int)Principal.E_PrincipalTypes.USER;
                if (prRoot.RowState == DataRowState.Detached)
                {
                    dsTemplate.Principals.AddPrincipalsRow(prRoot);
                }

                // Fill TemplateRow
                Log.ServerLog.Debug("Converting template to client template. Fill Template Details");
                // Reuses the first template row if the dataset already has one; otherwise a new
                // row is created and added after it is filled.
                CTemplateDataset.TemplateRow templateRow = null;
                if (dsTemplate.Template.Count > 0)
                {
                    templateRow = dsTemplate.Template[0];
                }
                else
                {
                    templateRow = dsTemplate.Template.NewTemplateRow();
                }
                templateRow.TemplateID = fullTemplate.TemplateID;
                templateRow.Name = fullTemplate.Name;
                templateRow.OwnerID = fullTemplate.CreatedBy;
                templateRow.CreatedBy = fullTemplate.CreatedBy;
                // A missing creation date falls back to the server's local current time.
                templateRow.CreatedOn = fullTemplate.CreatedOn.HasValue ? fullTemplate.CreatedOn.Value : DateTime.Now;
                // Only Owner access grants CanEdit, while Owner or User grants CanUse. Any other
                // access value leaves both false.
                templateRow.CanEdit = fullTemplate.AccessRight == (long)TemplateAccessType.Owner;
                templateRow.CanUse = fullTemplate.AccessRight == (long)TemplateAccessType.Owner || fullTemplate.AccessRight == (long)TemplateAccessType.User;
                templateRow.Disabled = !fullTemplate.Active;
                templateRow.IsRightToLeft = false;
                templateRow.RecipientForm = String.Empty;
                // TaskTo and TaskCC come from the system defaults named "TO" and "CC". A value
                // such as "A|17,B|23" becomes "17,23", and principals 17 and 23 are registered
                // along the way.
                templateRow.TaskTo = GetDefaultValueUser(fieldDefaultsDic, "TO", dsTemplate);
                templateRow.TaskCC = GetDefaultValueUser(fieldDefaultsDic, "CC", dsTemplate);
                // Subject and Description become "" when no system default exists. Duration
                // becomes 0 when it is missing or is not a valid integer.
                templateRow.DefaultSubject = GetDefaultValue(fieldDefaultsDic, "Subject");
                templateRow.DefaultDescription = GetDefaultValue(fieldDefaultsDic, "Description");
                templateRow.DefaultDuration = GetDefaultValue(fieldDefaultsDic, "Duration", 0);
                templateRow.TStamp = 0;
                templateRow.IsFavorite = fullTemplate.IsFavorite;
                templateRow.DocType = fullTemplate.DocType;
                templateRow.HasDueDate = fullTemplate.HasDueDate;
                templateRow.HasDescription = fullTemplate.HasDescription;
                templateRow.IsParentItem = fullTemplate.IsParentItem;
                templateRow.IsCorrespondence = fullTemplate.IsCorrespondence;
                templateRow.IsRecurrent = fullTemplate.IsRecurrent;
                templateRow.RecurrenceSubTypeID = fullTemplate.RecurrenceSubTypeID;
                templateRow.AllowReject = fullTemplate.AllowReject;
                templateRow.AllowSkipPendingApproval = fullTemplate.AllowSkipPendingApproval;
                templateRow.AllowForward = fullTemplate.AllowForward;
                templateRow.AllowModifyCCList = fullTemplate.AllowModifyCCList;
                templateRow.RequireResponseOnComplete = fullTemplate.RequireResponseOnComplete;
                templateRow.ExitPoints = fullTemplate.ExitPoints;
                templateRow.AllowModifyDateJSON = fullTemplate.AllowModifyDateJSON;
                templateRow.ApprovalProcessJSON = fullTemplate.ApprovalProcessJSON;
                // An empty JSON array "[]" is stored as an empty string; any other value passes
                // through unchanged.
                templateRow.RulesJSON = fullTemplate.RulesJSON == "[]" ? "" : fullTemplate.RulesJSON;
                templateRow.SelfTask = fullTemplate.SelfTask ? fullTemplate.SelfTask : false;
                templateRow.Duration = fullTemplate.Duration;
                if (templateRow.RowState == DataRowState.Detached)
                {
                    dsTemplate.Template.AddTemplateRow(templateRow);
                }

                // Fill TemplateRights
                Log.ServerLog.Debug("Converting template to client template. Fill Template Rights");
                // Unlike the creator principal, an existing principal is left untouched here and
                // only a missing one is inserted with its name. A rights row is added for every
                // entry, with no check for duplicates.
                fullTemplate.TemplateRights.ForEach(i =>
                    {
                        CTemplateDataset.PrincipalsRow prTempRight = dsTemplate.Principals.FindByPrincipalID(i.PrincipalID);
                        if (prTempRight == null)
                        {
                            prTempRight = dsTemplate.Principals.NewPrincipalsRow();
                            prTempRight.PrincipalID = i.PrincipalID;
                            prTempRight.PrincipalName = i.PrincipalName;
                            prTempRight.PrincipalType = (int)Principal.E_PrincipalTypes.USER;
                            dsTemplate.Principals.AddPrincipalsRow(prTempRight);
                        }

                        CTemplateDataset.TemplateRightsRow trTemplateRights = dsTemplate.TemplateRights.NewTemplateRightsRow();
                        trTemplateRights.PrincipalID = i.PrincipalID;
                        trTemplateRights.Right = i.AccessRight;
                        if (trTemplateRights.RowState == DataRowState.Detached)
                        {
                            dsTemplate.TemplateRights.AddTemplateRightsRow(trTemplateRights);
                        }
                    }
                );

                // Fields are added before attachments and numerators. The attachment step reads
                // Template[0], so the template row added above must already exist when it runs.
                AddFieldsToTemplateDataset(dsTemplate, fullTemplate, delegateID);
                AddAttachmentsToTemplateDataset(dsTemplate, fullTemplate);
                AddNumeratorsToTemplateDataset(dsTemplate,fullTemplate);
            }
            catch (Exception de)
            {
                // Rows flagged with errors are dumped column by column, and the failure is
                // logged and thrown on to the caller.
                if (dsTemplate != null)
                {
                    foreach (DataTable dt in dsTemplate.Tables)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr.HasErrors)
                            {
                                Log.ServerLog.Error("Row ");
                                foreach (DataColumn dc in dt.Columns)
                                    Log.ServerLog.Error(dc.ColumnName + ": '" + dr[dc.Ordinal] + "', ");
                                Log.ServerLog.Error(" has error: " + dr.RowError);
                            }
                        }
                    }
                }
                // The bare throw rethrows the original exception with its stack trace intact,
                // after it has been logged.
                Log.ServerLog.Error("FullTemplateTOTemplateDatasetConverter Failed!!!", de);
                throw;
            }
            return dsTemplate;
        }

        /// <summary>
        /// Computes fields properties.
        /// </summary>
        /// <param name="dsTemplate">out - final fields properties result</param>
        /// <param name="fullTemplate">in - full template data as received from DB</param>
        /// <param name="delegateID">in - delegateID for who we filter fields</param>
        private static void AddFieldsToTemplateDataset(CTemplateDataset dsTemplate, FullTemplate fullTemplate, long delegateID)
        {
            // Filled only with fields that are not separators, and used later to tell whether a
            // default's CustomFieldID belongs to a User-typed field.
            Dictionary<long, Field> fieldsDic = new Dictionary<long, Field>();
            Dictionary<long, FieldsRelation> fieldRelationsDic = new Dictionary<long, FieldsRelation>();
            // One relation per FieldID; if several share a FieldID, the last one wins.
            fullTemplate.FieldRelations.ForEach(i => fieldRelationsDic[i.FieldID] = i);
            Dictionary<string, FieldDefaults> fieldDefaultsDic = new Dictionary<string, FieldDefaults>();
            fullTemplate.FieldDefaults.ForEach(i => fieldDefaultsDic[GetDefaultKey(i)] = i);
            Dictionary<long, List<FieldRight>> fieldRightDic = new Dictionary<long, List<FieldRight>>();

            fullTemplate.FieldsRights.ForEach(i =>
            {
                if (!fieldRightDic.ContainsKey(i.FieldID))
                {
                    fieldRightDic[i.FieldID] = new List<FieldRight>();
                }
                fieldRightDic[i.FieldID].Add(i);
            });

            // Defaults with these names and CustomFieldID -1 are treated as user lists.
            List<string> systemDefaultsNamesUserFields = new List<string> { "TO", "CC", "Delegate" };
            //should sort fields by ParentID so that the parent fields are before the lookups
            fullTemplate.Fields.Sort((a, b) => a.ParentID.CompareTo(b.ParentID));
            fullTemplate.Fields.ForEach(f =>
            {
                // A null Extra is normalised on the field object itself so that the StartsWith
                // check and the later Extra comparisons do not meet null.
                if (string.IsNullOrEmpty(f.Extra))
                    f.Extra = "";
                // A field whose Extra starts with "ABSeperator" is skipped completely: it gets no
                // FieldsRow, no properties, no lookup values and no fieldsDic entry.
                if (!f.Extra.StartsWith("ABSeperator"))
                {
                    // Edit is granted when the FieldID is negative, when the delegate has a WRITE
                    // right on this field, or when the field is private and the delegate holds any
                    // template right. For example, a private field 12 with delegate 5 listed in
                    // TemplateRights gives canEdit true.
                    bool canEdit = f.FieldID < 0 || fullTemplate.FieldsRights.Exists(delegate (FieldRight i) { return i.FieldID == f.FieldID && i.PrincipalID == delegateID && (i.AccessRight == (long)FieldRight.E_AccessRights.WRITE); }) || (f.IsPrivate && fullTemplate.TemplateRights.Exists(delegate (TemplateRight i) { return i.PrincipalID == delegateID; }));
                    // A field that is not private is always usable. A private field is usable when
                    // it is editable or when the delegate has any right at all on it, read
                    // included.
                    bool canUse = (canEdit || !f.IsPrivate) || fullTemplate.FieldsRights.Exists(delegate (FieldRight i) { return i.FieldID == f.FieldID && i.PrincipalID == delegateID; });
                    fieldsDic[f.FieldID] = f;

                    #region Fill FieldsRow and Principals for Creator
                    CTemplateDataset.FieldsRow frRow = dsTemplate.Fields.NewFieldsRow();
                    frRow.FieldID = f.FieldID;
                    frRow.Name = f.Name;
                    frRow.Description = f.Description;
                    frRow.DataType = f.DataType;
                    // LookupParentID is set only for a real parent; with ParentID equal to
                    // CLASSIFICATION it keeps the column's default value.
                    if (f.ParentID != (long)FieldParam.FieldTypeEnum.CLASSIFICATION)
                    {
                        frRow.LookupParentID = f.ParentID;
                    }
                    frRow.IsPrivate = f.IsPrivate;
                    frRow.OwnerID = f.CreatedBy;
                    frRow.CanUpdateList = canEdit;
                    frRow.CanEdit = canEdit;
                    frRow.CanUse = canUse;
                    // These are neutral placeholders. They are replaced below when a relation
                    // exists for the field.
                    frRow.SortIndex = 0;
                    frRow.Required = false;
                    frRow.Usage = (long)FieldRight.E_FieldUsage.NOT_USED;
                    frRow.Enabled = false;
                    frRow.IsInfluencing = false;
                    frRow.IsKey = (long)FieldRight.E_FieldKeyType.NOT_KEY;
                    frRow.IsReadOnly = f.IsReadOnly;
                    frRow.IsNumerator = f.IsNumerator;
                    frRow.CreatedBy = f.CreatedBy;
                    frRow.Extra = f.Extra;
                    frRow.Format = f.Format ?? String.Empty;
                    frRow.ListID = f.ListID;

                    // The field creator is ensured as a principal, and its name and type are
                    // overwritten, the same way as for the template creator.
                    CTemplateDataset.PrincipalsRow prCreatedBy = dsTemplate.Principals.FindByPrincipalID(f.CreatedBy);
                    if (prCreatedBy == null)
                    {
                        prCreatedBy = dsTemplate.Principals.NewPrincipalsRow();
                    }
                    prCreatedBy.PrincipalID = f.CreatedBy;
                    prCreatedBy.PrincipalName = f.CreatedByName;
                    prCreatedBy.PrincipalType = (int)Principal.E_PrincipalTypes.USER;
                    if (prCreatedBy.RowState == DataRowState.Detached)
                    {
                        dsTemplate.Principals.AddPrincipalsRow(prCreatedBy);
                    }
                    #endregion

                    #region Fill Field Rights section
                    // Without a relation the field is still added with the placeholder values, and
                    // the error is logged.
                    if (fieldRelationsDic.ContainsKey(f.FieldID))
                    {
                        FieldsRelation fr = fieldRelationsDic[f.FieldID];
                        frRow.SortIndex = fr.SortIndex;
                        frRow.Required = fr.Required;
                        frRow.Usage = fr.Usage;
                        frRow.Enabled = fr.Enabled;
                        frRow.IsInfluencing = fr.IsInfluencing;
                        frRow.IsKey = fr.IsKey;
                    }
                    else
                    {
                        Log.GetLog().Error("AddFieldsToTemplateDataset - invalid field: " + f.FieldID + " in template: " + fullTemplate.TemplateID);
                    }
                    if (frRow.RowState == DataRowState.Detached)
                    {
                        dsTemplate.Fields.AddFieldsRow(frRow);
                    }
                    #endregion

                    #region Fill Field Properties
                    List<KeyValue> fieldProperties = null;
                    FieldDataTypeEnum fieldDataType = (FieldDataTypeEnum)f.DataType;
                    // Only system-style defaults (FieldID -1, LookupID -1) are matched here, and
                    // they are matched by field name.
                    string defaultValueKey = GetDefaultKey(-1L, -1L, f.Name);
                    if (fieldDefaultsDic.ContainsKey(defaultValueKey))
                    {
                        FieldDefaults fd = fieldDefaultsDic[defaultValueKey];
                        // With a default, properties are built for any data type. Without one,
                        // only Lookup, User, LookupRadio and Date get properties, because those
                        // carry a setting taken from Extra.
                        fieldProperties = GetFieldPropertiesForTemplateDataset(frRow, fieldDataType, f.Extra, fd.Value);
                    }
                    else
                    {
                        if (fieldDataType == FieldDataTypeEnum.Lookup || fieldDataType == FieldDataTypeEnum.User
                            || fieldDataType == FieldDataTypeEnum.LookupRadio || fieldDataType == FieldDataTypeEnum.Date)
                        {
                            fieldProperties = GetFieldPropertiesForTemplateDataset(frRow, fieldDataType, f.Extra);
                        }
                    }
                    if (fieldProperties != null)
                    {
                        foreach (KeyValue keyValue in fieldProperties)
                        {
                            // Properties with a null or empty value produce no row. For example, a
                            // Date field with no default and an empty Extra adds nothing.
                            if (keyValue != null && !String.IsNullOrEmpty(keyValue.Value) && keyValue.Value != String.Empty)
                            {
                                CTemplateDataset.FieldPropertiesRow fpRow = dsTemplate.FieldProperties.NewFieldPropertiesRow();
                                fpRow.FieldID = f.FieldID;
                                fpRow.Key = keyValue.Key;
                                fpRow.Value = keyValue.Value;
                                if (fpRow.RowState == DataRowState.Detached)
                                {
                                    dsTemplate.FieldProperties.AddFieldPropertiesRow(fpRow);
                                }
                            }
                        }
                    }
                    #endregion

                    #region Fill Lookup Values
                    // Each lookup value becomes a row linked to frRow. The displayed Value is
                    // OriginalValue when the field has no Format and the formatted Value
                    // otherwise, while OriginalValue falls back to Value when it is empty.
                    f.LookupValues.ForEach(
                        (lv) =>
                        {
                            CTemplateDataset.LookupValuesRow lvRow = dsTemplate.LookupValues.NewLookupValuesRow();
                            lvRow.LookupID = lv.ID;
                            lvRow.FieldID = f.FieldID;
                            lvRow.Value = String.IsNullOrEmpty(f.Format) ? lv.OriginalValue : lv.Value;
                            lvRow.Key = lv.Key;
                            lvRow.OriginalValue = String.IsNullOrEmpty(lv.OriginalValue) ? lv.Value : lv.OriginalValue;
                            // The same CLASSIFICATION rule as for fields decides whether a parent
                            // lookup link is set.
                            if (lv.ParentID != (long)FieldParam.FieldTypeEnum.CLASSIFICATION)
                            {
                                lvRow.ParentLookupID = lv.ParentID;
                            }
                            lvRow.IsDefault = lv.IsDefault;
                            lvRow.Enabled = lv.Enabled;
                            lvRow.Lock = lv.Lock;
                            lvRow.FieldsRow = frRow;
                            if (lvRow.RowState == DataRowState.Detached)
                            {
                                dsTemplate.LookupValues.AddLookupValuesRow(lvRow);
                            }
                        }
                    );
                    #endregion
                }
            });

            #region Fill Field Defaults Section

            // Default rows get temporary negative IDs counting down from -1, so the first three
            // defaults get -1, -2 and -3.
            int id = -1;
            // GUID fields with Extra "1" are rich text. The query is lazy, so it is re-run on
            // every Contains call, and separator fields are not excluded from it.
            IEnumerable<long> richTextFieldIDs = fullTemplate.Fields.Where(f => f.DataType == (int)FieldDataTypeEnum.GUID && f.Extra == "1").Select(f => f.FieldID);
            fullTemplate.FieldDefaults.ForEach(i =>
            {
                CTemplateDataset.FieldsDefaultsRow fdRow = dsTemplate.FieldsDefaults.NewFieldsDefaultsRow();
                fdRow.ID = id--;
                fdRow.TemplateID = fullTemplate.TemplateID;
                fdRow.FieldID = i.FieldID;
                fdRow.LookupID = i.LookupID;
                fdRow.CustomFieldID = i.CustomFieldID;
                fdRow.Name = i.Name;
                // The tags are stripped on the FieldDefaults object inside fullTemplate, not only
                // on the dataset row.
                if (richTextFieldIDs.Contains(fdRow.CustomFieldID))
                {
                    i.Value = HtmlHelper.HtmlStripTags(i.Value, false);
                }
                // Conversion from "name|id" to an ID list applies when the custom field is
                // User-typed or the default is a system TO, CC or Delegate default.
                if ((fieldsDic.ContainsKey(i.CustomFieldID) && fieldsDic[i.CustomFieldID].DataType == (long)FieldDataTypeEnum.User)      //every AB_User type is multiselect
                    || ((systemDefaultsNamesUserFields.Contains(i.Name) && i.CustomFieldID == -1)))      //system user defaults TO, CC and Delegate are multiselect
                {
                    i.Value = GetDefaultValueUser(i.Value, dsTemplate);
                }
                fdRow.Value = i.Value;
                if (fdRow.RowState == DataRowState.Detached)
                {
                    dsTemplate.FieldsDefaults.AddFieldsDefaultsRow(fdRow);
                }
                // Range is assigned after the row has been added to the table.
                fdRow.Range = i.Range;
            });
            #endregion

            #region Fill Field Rights section
            // Principals are only inserted when missing. A rights row is created once per
            // (FieldID, PrincipalID) pair, so for duplicate entries the first AccessRight is kept.
            fullTemplate.FieldsRights.ForEach(r =>
            {
                CTemplateDataset.PrincipalsRow prFieldRight = dsTemplate.Principals.FindByPrincipalID(r.PrincipalID);
                if (prFieldRight == null)
                {
                    prFieldRight = dsTemplate.Principals.NewPrincipalsRow();
                    prFieldRight.PrincipalID = r.PrincipalID;
                    prFieldRight.PrincipalName = r.PrincipalName;
                    prFieldRight.PrincipalType = (int)Principal.E_PrincipalTypes.USER;
                    dsTemplate.Principals.AddPrincipalsRow(prFieldRight);
                }

                CTemplateDataset.FieldRightsRow frRow = dsTemplate.FieldRights.FindByFieldIDPrincipalID(r.FieldID, r.PrincipalID);
                if (frRow == null)
                {
                    frRow = dsTemplate.FieldRights.NewFieldRightsRow();
                    frRow.FieldID = r.FieldID;
                    frRow.PrincipalID = r.PrincipalID;
                    frRow.Right = r.AccessRight;

                    if (frRow.RowState == DataRowState.Detached)
                    {
                        dsTemplate.FieldRights.AddFieldRightsRow(frRow);
                    }
                }
            });
            #endregion
        }

        /// <summary>
        /// A value without "|" is returned as it is, "" included. Otherwise the comma-separated
        /// "name|id" entries are reduced to their ID part. Entries that have no "|" are dropped,
        /// and IDs that are not numeric are kept in the result but register no principal.
        /// </summary>
        private static string GetDefaultValueUser(string value, CTemplateDataset dsTemplate)
        {
            if (value.Contains("|"))
            {
                List<string> userIds = new List<string>();
                List<string> users = value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
                users.ForEach(i =>
                {
                    // StringSplitOptions.None keeps empty parts, so "A|" still yields two parts
                    // and an empty ID.
                    string[] user = i.Split(new string[] { "|" }, StringSplitOptions.None);
                    if (user.Length > 1)
                    {
                        userIds.Add(user[1]);
                        long id = 0;
                        if (long.TryParse(user[1], out id))
                        {
                            //check if the user is already there
                            CTemplateDataset.PrincipalsRow pr = dsTemplate.Principals.FindByPrincipalID(id);
                            if (pr == null)
                            {
                                pr = dsTemplate.Principals.NewPrincipalsRow();
                            }
                            pr.PrincipalID = id;
                            pr.PrincipalName = user[0];
                            pr.PrincipalType = (int)Principal.E_PrincipalTypes.USER;
                            if (pr.RowState == DataRowState.Detached)
                            {
                                dsTemplate.Principals.AddPrincipalsRow(pr);
                            }
                            // A ";" is written only after the first pair, so two users give
                            // "17|A;23|B".
                            dsTemplate.IdNameFieldsDefaults += dsTemplate.IdNameFieldsDefaults == string.Empty ? "" : ";";
                            dsTemplate.IdNameFieldsDefaults += id + "|" + user[0];
                        }
                    }
                });
                value = String.Join(",", userIds);
            }
            return value;
        }

        /// <summary>
        /// system defaults are with id = -1
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="name"></param>
        /// <param name="dsTemplate"></param>
        /// <returns></returns>
        private static string GetDefaultValueUser(Dictionary<string, FieldDefaults> dic, string name, CTemplateDataset dsTemplate)
        {
            string value = GetDefaultValue(dic, name);
            value = GetDefaultValueUser(value, dsTemplate);
            return value;
        }

        /// <summary>
        /// Returns "" when the key is absent; otherwise it returns the stored Value as it is.
        /// </summary>
        private static string GetDefaultValue(Dictionary<string, FieldDefaults> dic, string name)
        {
            string key = GetDefaultKey(-1, -1, name);
            string value = "";
            if (dic.ContainsKey(key))
            {
                value = dic[key].Value;
            }
            return value;
        }

        /// <summary>
        /// TryParse sets value to 0 when it fails, so the default is restored. Both "abc" and ""
        /// give defaultValue, while "45" gives 45.
        /// </summary>
        private static int GetDefaultValue(Dictionary<string, FieldDefaults> dic, string name, int defaultValue)
        {
            int value = defaultValue;
            string v = GetDefaultValue(dic, name);
            if (!Int32.TryParse(v, out value))
                value = defaultValue;
            return value;
        }

        private static string GetDefaultKey(FieldDefaults fieldDefaults)
        {
            return GetDefaultKey(fieldDefaults.FieldID, fieldDefaults.LookupID, fieldDefaults.Name);
        }
        /// <summary>
        /// FieldID 12, LookupID -1 and name "Priority" give "12_-1_Priority".
        /// </summary>
        private static string GetDefaultKey(long fieldID, long lookupID, string name)
        {
            return fieldID + "_" + lookupID + "_" + name;
        }

        /// <summary>
        /// The first KeyValue goes into the list before the switch, so each case only fills in its
        /// key and value. Only the Date case can add a second entry.
        /// </summary>
        private static List<KeyValue> GetFieldPropertiesForTemplateDataset(CTemplateDataset.FieldsRow field, FieldDataTypeEnum dataType, string extra, string value = "")
        {
            List<KeyValue> ret = new List<KeyValue>();
            KeyValue kv = new KeyValue();
            ret.Add(kv);
            kv.Value = value;
            switch (dataType)
            {
                case FieldDataTypeEnum.Bool:
                    kv.Key = GetFieldPropertiesKey("AB_Bool", "AB_Bool_DefaultValue");
                    break;
                // With a default, a Date gets the default value plus a locked entry holding Extra;
                // without one, it gets only the locked entry.
                case FieldDataTypeEnum.Date:
                    if (!String.IsNullOrEmpty(value))
                    {
                        kv.Key = GetFieldPropertiesKey("AB_Date", "AB_Date_DefaultValue");
                        KeyValue extraKV = new KeyValue();
                        extraKV.Key = GetFieldPropertiesKey("AB_Date", "AB_Date_Locked");
                        extraKV.Value = extra;
                        ret.Add(extraKV);
                    }
                    else
                    {
                        kv.Key = GetFieldPropertiesKey("AB_Date", "AB_Date_Locked");
                        kv.Value = extra;
                    }
                    break;
                case FieldDataTypeEnum.Numeric:
                    kv.Key = GetFieldPropertiesKey("AB_Numeric", "AB_Numeric_DefaultValue");
                    break;
                // Text defaults of rich-text fields (Extra "1") have their HTML tags stripped.
                case FieldDataTypeEnum.GUID:
                    kv.Key = GetFieldPropertiesKey("AB_Text", "AB_Text_DefaultValue");
                    if (extra == "1") // rich text
                    {
                        kv.Value = HtmlHelper.HtmlStripTags(kv.Value, false);
                    }
                    break;
                // Extra "1" turns the alphabetical sort flag into "True", and anything else turns
                // it into "False".
                case FieldDataTypeEnum.Lookup:
                case FieldDataTypeEnum.LookupRadio:
                    kv.Key = GetFieldPropertiesKey("lookup_field", "sort_field_alphabetically");
                    kv.Value = extra == "1" ? bool.TrueString : bool.FalseString;
                    break;
                // Extra "1" marks the user field as multi-select ("1"); anything else gives "0".
                case FieldDataTypeEnum.User:
                    kv.Key = GetFieldPropertiesKey("AB_User", "IsMultiSelect");
                    kv.Value = extra == "1" ? "1" : "0";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// The section is kept as given and only the key is lower-cased: ("AB_Date",
        /// "AB_Date_Locked") gives "AB_Date.ab_date_locked".
        /// </summary>
        public static string GetFieldPropertiesKey(string section, string key)
        {
            string ret = section + "." + key.ToLower();
            return ret;
        }


        /// <summary>
        /// Requires the template row at index 0, which ToTemplateDataset adds before calling this
        /// method.
        /// </summary>
        private static void AddAttachmentsToTemplateDataset(CTemplateDataset ds, FullTemplate fullTemplate)
        {
            CTemplateDataset.TemplateRow trRow = ds.Template[0];

            List<AttachmentTypeEnum> AttachmentLink = new List<AttachmentTypeEnum>() { 
                AttachmentTypeEnum.InstructionsLink, 
                AttachmentTypeEnum.AdvancedNotificationLink, 
                AttachmentTypeEnum.ATIInstructionsLink
            };

            fullTemplate.TemplateAttachments.ForEach(delegate (TemplateAttachment i)
            {
                CTemplateDataset.TemplateAttachmentsRow taRow = ds.TemplateAttachments.NewTemplateAttachmentsRow();
                taRow.TemplateID = i.TemplateID;
                taRow.AttachID = i.AttachID;
                taRow.AttachType = (int)i.AttachType;
                taRow.Name = i.Name;
				taRow.BinaryData = i.BinaryData;
                taRow.DisplayText = i.Url;

                // For link types, the URL goes into Name and the name becomes DisplayText. Every
                // other attachment shows its Url as DisplayText and keeps its Name.
                if (AttachmentLink.Contains(i.AttachType))
                {
                    taRow.DisplayText = i.Name;
                    taRow.Name = i.Url;
                }
                if (taRow.RowState == DataRowState.Detached)
                {
                    ds.TemplateAttachments.AddTemplateAttachmentsRow(taRow);
                }
            });

        }
       
        /// <summary>
        /// Each numerator entry becomes one row, added directly with no duplicate check.
        /// </summary>
        private static void AddNumeratorsToTemplateDataset(CTemplateDataset dsTemplate, FullTemplate fullTemplate)
        {
            fullTemplate.Numerators.ForEach(delegate (ABNumerator n)
            {
                CTemplateDataset.NumeratorsRow numeratorRow = dsTemplate.Numerators.NewNumeratorsRow();

                numeratorRow.FieldID = n.FieldID;
                numeratorRow.CharNum = n.CharNum;
                numeratorRow.StartIndex = n.StartIndex;                
                numeratorRow.ResetCondition = n.ResetCondition;
                numeratorRow.LookupID = n.LookupID;

                dsTemplate.Numerators.AddNumeratorsRow(numeratorRow);
            });

        }        
    }
}
