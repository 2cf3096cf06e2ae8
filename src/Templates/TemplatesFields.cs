/*
 * Holds template and field configuration as serializable lists and offers lazily built
 * dictionaries over Lists, Templates, Fields and FieldRelations for lookup by ID. The
 * parameterized constructor stores the given lists and, once Lists is set, calls
 * SetLookupValuesToFields to attach lookup values to fields, either directly or as copies from a
 * shared list. Each dictionary is filled from its list on first read and reused afterwards, so
 * once filled, later list edits are not seen through it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SelraNia.Common.Logging;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    [System.Serializable]
    [DataContract]
    [TsClass]
    public class TemplatesFields
    {
        /// <summary>
        /// Left null until ListsDic first runs, unlike the other three caches, which start empty
        /// and treat Count == 0 as not yet built.
        /// </summary>
        private Dictionary<long, ABListItem> _ListsDic = null;
        private Dictionary<long, Template> _TemplatesDic = new Dictionary<long, Template>();
        private Dictionary<long, Field> _FieldsDic = new Dictionary<long, Field>();
        private Dictionary<string, FieldsRelation> _FieldsRelationsDic = new Dictionary<string, FieldsRelation>();

        [DataMember]
        public List<Template> Templates { get; set; }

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
        public List<FieldRight> FieldsRights { get; set; }

        [DataMember]
        public List<ABInfluencingMapping> InfluencingMapping { get; set; }

        [DataMember]
        public List<ABNumerator> Numerators { get; set; }

        [DataMember]
        public List<IDLong> StartDateFromDocParentList { get; set; }

        [DataMember]
        public List<IDLong> CreatorFromDocParentList { get; set; }

        [DataMember]
        public List<ABRule> Rules { get; set; }

        [DataMember]
        public List<ABListItem> Lists { get; set; }

        [DataMember]
        public List<ABTemplateSystemField> TemplateSystemFields { get; set; }

        [DataMember]
        public List<ABFieldList> FieldLists { get; set; }

        [DataMember]
        public List<ABFieldsLabel> FieldsLabels { get; set; }
         
        [DataMember]
        public List<ABCalculatedFieldsRelation> CalculatedFieldsRelations { get; set; }

        [DataMember]
        public List<ABCustomTab> CustomTabs { get; set; }

        /// <summary>
        /// Builds the map from Lists on first access, keyed by ListID so a later duplicate
        /// overwrites an earlier one, then returns the same instance even if Lists changes;
        /// XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public Dictionary<long, ABListItem> ListsDic
        {
            get
            {
                if (_ListsDic == null)
                {
                    _ListsDic = new Dictionary<long, ABListItem>();
                    lock (_ListsDic)
                    {
                        this.Lists.ForEach(i => _ListsDic[i.ListID] = i);
                    }
                }

                return _ListsDic;
            }
        }

        /// <summary>
        /// Filled under a lock from Templates by TemplateID while empty; since emptiness is the
        /// test, an empty Templates list leaves it empty and the scan repeats on every read.
        /// </summary>
        [XmlIgnore]
        public Dictionary<long, Template> TemplatesDic
        {
            get
            {
                lock (_TemplatesDic)
                {
                    if (_TemplatesDic.Count == 0)
                    {
                        Templates.ForEach(i => _TemplatesDic[i.TemplateID] = i);
                    }
                }
                return _TemplatesDic;
            }
        }

        [XmlIgnore]
        public Dictionary<long, Field> FieldsDic
        {
            get
            {
                lock (_FieldsDic)
                {
                    if (_FieldsDic.Count == 0)
                    {
                        Fields.ForEach(i => _FieldsDic[i.FieldID] = i);
                    }
                }
                return _FieldsDic;
            }
            // Assigning a map swaps the cached instance; if the new map is empty, the next read
            // refills it from Fields.
            set
            {
                _FieldsDic = value;
            }
        }

        /// <summary>
        /// Keyed by GetFieldsRelationsDicKey, so each template-field pair maps to one relation, the
        /// last in FieldRelations when a pair repeats.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, FieldsRelation> FieldsRelationsDic
        {
            get
            {
                lock (_FieldsRelationsDic)
                {
                    if (_FieldsRelationsDic.Count == 0)
                    {
                        FieldRelations.ForEach(i => _FieldsRelationsDic[GetFieldsRelationsDicKey(i.TemplateID, i.FieldID)] = i);
                    }
                }
                return _FieldsRelationsDic;
            }
        }

        /// <summary>
        /// Returns the relation for a template and field, or null when FieldRelations has none; the
        /// first call builds FieldsRelationsDic.
        /// </summary>
        public FieldsRelation GetFieldsRelation(long templateID, long fieldID)
        {
            var key = GetFieldsRelationsDicKey(templateID, fieldID);

            FieldsRelation res = null;

            if (FieldsRelationsDic.ContainsKey(key))
            {
                res = FieldsRelationsDic[key];
            }

            return res;
        }

        /// <summary>
        /// The underscore keeps pairs distinct: template 1 with field 23 gives "1_23", while
        /// template 12 with field 3 gives "12_3".
        /// </summary>
        private string GetFieldsRelationsDicKey(long templateID, long fieldID)
        {
            return templateID.ToString() + "_" + fieldID.ToString();
        }

        /// <summary>
        /// Creates empty lists so the dictionary getters can scan Templates, Fields, FieldRelations
        /// and Lists without meeting null.
        /// </summary>
        public TemplatesFields()
        {
            Templates = new List<Template>();
            Fields = new List<Field>();
            FieldRelations = new List<FieldsRelation>();
            FieldDefaults = new List<FieldDefaults>();
            TemplateAttachments = new List<TemplateAttachment>();
            FieldsRights = new List<FieldRight>();
            InfluencingMapping = new List<ABInfluencingMapping>();
            Numerators = new List<ABNumerator>();
            ExistingSubTypes = new List<ExistingSubType>();
            StartDateFromDocParentList = new List<IDLong>();
            CreatorFromDocParentList = new List<IDLong>();
            Rules = new List<ABRule>();
            TemplateSystemFields = new List<ABTemplateSystemField>();
            Lists = new List<ABListItem>();
            FieldLists = new List<ABFieldList>();
            FieldsLabels = new List<ABFieldsLabel>();
            CalculatedFieldsRelations = new List<ABCalculatedFieldsRelation>();
            CustomTabs = new List<ABCustomTab>();
        }

        /// <summary>
        /// Stores the caller's lists by reference; lookupValues is used only to fill fields, and
        /// FieldsRights starts as a new empty list.
        /// </summary>
        public TemplatesFields(List<Template> templates, List<Field> fields, List<FieldsRelation> fieldRelation, 
            List<LookupValue> lookupValues, List<FieldDefaults> fieldDefaults, List<SubType> subTypes, List<TemplateAttachment> templateAttachments,
           List<ABNumerator> numerators, List<ExistingSubType> existingSubTypes, List<IDLong> startDateFromDocParentList, 
           List<IDLong> creatorFromDocParentList, List<ABTemplateSystemField> templateSystemFields, List<ABRule> rules, 
           List<ABListItem> lists, List<ABFieldList> fieldLists, List<ABFieldsLabel> fieldsLabels, List<ABCalculatedFieldsRelation> calculatedFieldsRelations,
           List<ABCustomTab> customTabs)
        {
            Templates = templates;
            Fields = fields;
            FieldRelations = fieldRelation;
            // Lists must be set before SetLookupValuesToFields, because that method reads
            // ListsDic, which is built from Lists on first use and then kept.
            Lists = lists;
            SetLookupValuesToFields(Fields, lookupValues, fieldLists);
            FieldDefaults = fieldDefaults;
            SubTypes = subTypes;
            // Requires a non-null subTypes list; each entry's Deserialize runs during
            // construction.
            SubTypes.ForEach(i => i.Deserialize());
            TemplateAttachments = templateAttachments;
            this.FieldsRights = new List<FieldRight>();
            Numerators = numerators;
            ExistingSubTypes = existingSubTypes;
            StartDateFromDocParentList = startDateFromDocParentList;
            CreatorFromDocParentList = creatorFromDocParentList;
            Rules = rules;
            TemplateSystemFields = templateSystemFields;
            FieldLists = fieldLists;
            FieldsLabels = fieldsLabels;
            CalculatedFieldsRelations = calculatedFieldsRelations;
            CustomTabs = customTabs;
        }

        /// <summary>
        /// Attaches lookup values in two passes. Example: field 7 first gets trimmed values A and
        /// B; a field-list entry linking field 7 to list 3, holding X, Y and Z, then sets ListID to
        /// 3 and leaves field 7 with copies of X, Y and Z only.
        /// </summary>
        public void SetLookupValuesToFields(List<Field> fields, List<LookupValue> lookupValues, List<ABFieldList> fieldLists)
        {
            // Local index over the given fields; on a repeated FieldID the first field is kept, so
            // later duplicates receive no lookup values.
            Dictionary<long, Field> fieldsDic = new Dictionary<long, Field>();

            fields.ForEach(i => 
                            {
                                if (!fieldsDic.ContainsKey(i.FieldID))
                                {
                                    fieldsDic.Add(i.FieldID, i);
                                }
                            });

            lookupValues.ForEach(i => {
                // Trimming changes the passed-in objects and needs non-null Value and
                // OriginalValue; values whose FieldID matches no field are dropped, and a matched
                // field's LookupValues list must already exist.
                i.Value = i.Value.Trim();
                i.OriginalValue = i.OriginalValue.Trim();
                if (fieldsDic.ContainsKey(i.FieldID))
                {
                    fieldsDic[i.FieldID].LookupValues.Add(i);
                }
            });

            fieldLists.ForEach(i => {
                // Both the list and the field must be known; otherwise the link is skipped and the
                // field keeps its direct values.
                if (ListsDic.ContainsKey(i.ListID) && fieldsDic.ContainsKey(i.FieldID))
                {
                    var field = fieldsDic[i.FieldID];
                    field.ListID = i.ListID;
             
                    // Each list value is copied into a new LookupValue, so editing a field's
                    // values leaves the shared list untouched; FieldID comes from the list item,
                    // not this field.
                    var fieldLookupValues = new List<LookupValue>();
                    foreach (var item in ListsDic[i.ListID].LookupValues)
                    {
                        fieldLookupValues.Add(new LookupValue() { Color = item.Color, Enabled = item.Enabled, FieldID = item.FieldID, ID = item.ID, IsDefault = item.IsDefault, Key = item.Key, Lock = item.Lock, OriginalValue = item.OriginalValue, ParentID = item.ParentID, Value = item.Value, GridValue = item.GridValue });
                    }
                    // Replacing the list rather than adding to it discards any values the direct
                    // pass gave this field.
                    field.LookupValues = fieldLookupValues;
                }
            });
        }
    }
}
