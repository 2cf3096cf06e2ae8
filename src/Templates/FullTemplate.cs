/*
 * Extends Template with every part of a template: fields, field relations, defaults, subtypes,
 * attachments, rights, influencing mappings, numerators and system fields.
 * SetLookupValuesToFieldsAndSubTypes runs once these lists are filled, attaching flat lookup
 * values and list-backed values onto the matching fields by FieldID. SetFlags rebuilds the Flags
 * bitmask from booleans, and the read-only Allow properties each test one bit of it. FieldRight
 * and ParentFieldValue are small companion records, the first adding a principal name read from
 * query results.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using SelraNia.Common.Types;
    using SelraNia.Shared.Web.Common.Entities.TopSql;

    using global::NPoco;

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using TypeLite;

    [Serializable]
    [DataContract]
    [TsClass()]
    public class FullTemplate : Template
    {
        /// <summary>
        /// Every list starts empty rather than null, so the methods below can call ForEach and Find
        /// on a freshly built template.
        /// </summary>
        public FullTemplate()
        {
            this.Fields = new List<Field>();
            this.FieldRelations = new List<FieldsRelation>();
            this.FieldDefaults = new List<FieldDefaults>();
            this.SubTypes = new List<SubType>();
            this.TemplateAttachments = new List<TemplateAttachment>();
            this.TemplateRights = new List<TemplateRight>();
            this.FieldsRights = new List<FieldRight>();
            this.InfluencingMapping = new List<ABInfluencingMapping>();
            this.Numerators = new List<ABNumerator>();

            this.ExistingSubTypes = new List<ExistingSubType>();
            this.TemplateSystemFields = new List<ABTemplateSystemField>();
        }

        /// <summary>
        /// Deserializes each subtype, indexes Fields by FieldID and lists by ListID, appends each
        /// lookup value whose FieldID matches a field, then for each field-list mapping whose list
        /// and field both exist sets the field's ListID and replaces its LookupValues with copies
        /// of the list's values. Example: field 7 given lookup values A and B, then mapped to list
        /// 3 holding C, ends with only a copy of C. Unmatched entries are skipped; a null argument
        /// throws.
        /// </summary>
        public void SetLookupValuesToFieldsAndSubTypes(List<LookupValue> lookupValues, List<ABListItem> lists, List<ABFieldList> fieldLists)
        {
            this.SubTypes.ForEach(i => { i.Deserialize(); });
            Dictionary<Int64, Field> fieldsDic = new Dictionary<Int64, Field>();
            this.Fields.ForEach(i =>
            {
                // A repeated FieldID keeps the first field; a plain Add would throw
                // ArgumentException on the duplicate.
                if (!fieldsDic.ContainsKey(i.FieldID))
                {
                    fieldsDic.Add(i.FieldID, i);
                }
            });
            Dictionary<Int64, ABListItem> listsDic = new Dictionary<Int64, ABListItem>();
            // Indexer assignment, so a repeated ListID keeps the last list instead of throwing.
            lists.ForEach(i => listsDic[i.ListID] = i);
            lookupValues.ForEach(i =>
            {
                if (fieldsDic.ContainsKey(i.FieldID))
                {
                    // Requires the field's LookupValues to be non-null; the value object itself is
                    // added, not a copy.
                    fieldsDic[i.FieldID].LookupValues.Add(i);
                }
            });
            fieldLists.ForEach(i =>
            {
                if (listsDic.ContainsKey(i.ListID) && fieldsDic.ContainsKey(i.FieldID))
                {
                    var field = fieldsDic[i.FieldID];
                    field.ListID = i.ListID;
                    // Copies value by value, so two fields mapped to one list get separate objects
                    // and later edits to a field's values leave the list item untouched.
                    List<LookupValue> lvs = new List<LookupValue>();
                    foreach (var lv in listsDic[i.ListID].LookupValues)
                    {
                        lvs.Add(new LookupValue()
                        {
                            Color = lv.Color,
                            Enabled = lv.Enabled,
                            FieldID = lv.FieldID,
                            ID = lv.ID,
                            IsDefault = lv.IsDefault,
                            Key = lv.Key,
                            Lock = lv.Lock,
                            OriginalValue = lv.OriginalValue,
                            ParentID = lv.ParentID,
                            Value = lv.Value,
                            GridValue = lv.GridValue
                        });
                    }
                    // Replaces rather than merges, so values appended from lookupValues above are
                    // dropped for this field.
                    field.LookupValues = lvs;
                }

            });
        }

        /// <summary>
        /// Starts from None and ORs in one bit per true argument, so any bit not named here, such
        /// as AllowModifyDates, ends up unset. Example: only allowReject and allowForward true
        /// gives AllowReject | AllowForward.
        /// </summary>
        public void SetFlags(bool allowSkipPendingApproval, bool allowReject, bool allowForward, bool allowModifyCCList, bool requireResponseOnComplete)
        {
            this.Flags = OptionsFlags.None;
            if (allowSkipPendingApproval)
            {
                this.Flags = this.Flags | OptionsFlags.AllowSkipPendingApproval;
            }
            if (allowReject)
            {
                this.Flags = this.Flags | OptionsFlags.AllowReject;
            }
            if (allowForward)
            {
                this.Flags = this.Flags | OptionsFlags.AllowForward;
            }
            if (allowModifyCCList)
            {
                this.Flags = this.Flags | OptionsFlags.AllowModifyCCList;
            }
            if (requireResponseOnComplete)
            {
                // The requireResponseOnComplete argument maps to the
                // AllowCompletedWithNoDateOrResponse bit.
                this.Flags = this.Flags | OptionsFlags.AllowCompletedWithNoDateOrResponse;
            }
        }

        /// <summary>
        /// Each of these properties masks Flags with one bit, so it is true whenever that bit is
        /// set whatever the others are; XmlIgnore keeps these derived values out of XML
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public bool AllowReject { get { return (this.Flags & OptionsFlags.AllowReject) == OptionsFlags.AllowReject; } }
        [XmlIgnore]
        public bool AllowSkipPendingApproval { get { return (this.Flags & OptionsFlags.AllowSkipPendingApproval) == OptionsFlags.AllowSkipPendingApproval; } }
        [XmlIgnore]
        public bool AllowForward { get { return (this.Flags & OptionsFlags.AllowForward) == OptionsFlags.AllowForward; } }
        [XmlIgnore]
        public bool AllowModifyCCList { get { return (this.Flags & OptionsFlags.AllowModifyCCList) == OptionsFlags.AllowModifyCCList; } }
        /// <summary>
        /// No SetFlags argument sets this bit, so it reflects Flags as assigned elsewhere.
        /// </summary>
        [XmlIgnore]
        public bool AllowModifyDates { get { return (this.Flags & OptionsFlags.AllowModifyDates) == OptionsFlags.AllowModifyDates; } }

        [DataMember]
        public long CreatedBy { get; set; }
        [DataMember]
        public string CreatedByName { get; set; }
        [DataMember]
        public DateTime? CreatedOn { get; set; }
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsCorrespondence { get; set; }

        [DataMember]
        public long RecurrenceSubTypeID { get; set; }

        [DataMember]
        public List<Field> Fields { get; set; }
        [DataMember]
        public List<FieldsRelation> FieldRelations { get; set; }
        [DataMember]
        public List<FieldDefaults> FieldDefaults { get; set; }

        [DataMember]
        public List<SubType> SubTypes { get; set; }

        [DataMember]
        public List<ExistingSubType> ExistingSubTypes { get; set; }

        [DataMember]
        public List<TemplateAttachment> TemplateAttachments { get; set; }

        [DataMember]
        public List<TemplateRight> TemplateRights { get; set; }

        
        [DataMember]
        public List<FieldRight> FieldsRights { get; set; }
        [DataMember]
        public List<ABInfluencingMapping> InfluencingMapping { get; set; }
        [DataMember]
        public List<ABNumerator> Numerators { get; set; }

        [DataMember]
        public List<ABTemplateSystemField> TemplateSystemFields { get; set; }

        /// <summary>
        /// Takes the first relation with a matching FieldID and returns its IsTracked; a field with
        /// no relation counts as not tracked.
        /// </summary>
        public bool IsTrackedField(long fieldID)
        {
            bool retVal = false;
            FieldsRelation ip = this.FieldRelations.Find(fr => fr.FieldID ==fieldID);
            if (ip != null)
            {
                retVal = ip.IsTracked;
            }
            return retVal;
        }

    }

    [Serializable]
    [DataContract]
    public class FieldRight : ABFieldRight
    {
        /// <summary>
        /// NPoco's ResultColumn maps this member when reading query results but leaves it out of
        /// inserts and updates.
        /// </summary>
        [ResultColumn]
        public string PrincipalName { get; set; }
    }

    [DataContract]
    public class ParentFieldValue
    {
        /// <summary>
        /// XmlIgnore drops DocID from XML output, while DataMember keeps it in data-contract
        /// serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Int64 DocID { get; set; }
        /// <summary>
        /// A string here, unlike the Int64 FieldID of RawFieldValue.
        /// </summary>
        [DataMember]
        public string FieldID { get; set; }
        [DataMember]
        public Int64 PrincipalID { get; set; }
        [DataMember]
        public string PrincipalName { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public string Key { get; set; }
    }

}
