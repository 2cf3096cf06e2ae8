/*
 * Item is the full document model: header data inherited from ItemBase, recipients, dates,
 * per-field values, attachments, reminders, sub items and a string property bag. New items are
 * built by a constructor chain. The parameterless constructor fills defaults, the template
 * constructor applies the cached FullTemplate's field defaults, creator field relations and
 * attachments, and the parent constructor then copies global field values down from a parent
 * document and can add their users to TO or CC. CopyDataFromItem and Copy move data between
 * existing items, GetCustomFieldValue reads a field back with optional lookup labels, and the
 * property helpers keep settings in Properties under the enum member's name.
 */
using SelraNia.Common.ClientDataSets;
using SelraNia.Common.Converters;
using SelraNia.Common.Logging;
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using TypeLite;


namespace SelraNia.Shared.Web.Common.Entities
{
    /// <summary>
    /// Used to hold the document user info
    /// </summary>
    [Serializable]
    [DataContract]
    [TsClass]
    public class Item : ItemBase
    {
        /// <summary>
        /// Relevant only for data supply items.
        /// This flag indicates weather a specific user already got this item or not
        /// </summary>
        [DataMember]
        public Boolean IsRead { get; set; } = false;

        /// <summary>
        /// Backing field for StartDate; because it carries DataMember, data contract serialization
        /// reads and writes it directly and bypasses the property setter.
        /// </summary>
        [DataMember]
        private DateTime? startDate;

        /// <summary>
        /// Backing field for DueDate, serialized the same way as startDate.
        /// </summary>
        [DataMember]
        private DateTime? dueDate;

        /// <summary>
        /// Use of the item, Document, Template, Publish template
        /// </summary>
        [DataMember]
        public int ChartType { get; set; }

        /// <summary>
        /// Default presents the open flags on document mode - Open, Open at Risk, Delayed, Open Delayed, don't change this one!
        /// </summary>
        [DataMember]
        public int OnTimeStatus { get; set; }

        /// <summary>
        /// The documents containts test info
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DescriptionText { get; set; }

        /// <summary>
        /// In documents its configured like TO and also belongs to the fields, and thats the way it should
        /// represent itself on the client java script.
        /// on the DB level the values of the FROM field are saved in this way in the fields table.
        /// In Flow items the this displays the profile of the user who sent the document.
        /// </summary>
        [DataMember]
        public IDNameItem From { get; set; }

        /// <summary>
        /// In documents its configured like TO and also belongs to the fields, and thats the way it should
        /// represent itself on the client java script.
        /// on the server and DB level the values of the CreatedByDelegate field are saved seperatly in the documents table
        /// because progress relevency
        /// </summary>
        [DataMember]
        public IDNameItem CreatedByDelegate { get; set; }

        /// <summary>
        /// In documents its configured like TO and also belongs to the fields, and thats the way it should
        /// represent itself on the client java script.
        /// on the server and DB level the values of the TO field are saved in the fields table.
        /// </summary>
        [DataMember]
        public List<IDNameItemWithStatus> TO { get; set; }

        /// <summary>
        /// In documents its configured like TO and also belongs to the fields, and thats the way it should
        /// represent itself on the client java script.
        /// on the server and DB level the values of the CC field are saved in the fields table.
        /// </summary>
        [DataMember]
        public List<IDNameItem> CC { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// The creation date of the document
        /// </summary>
        [DataMember]
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// The start date of the document
        /// </summary>
        public DateTime? StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                // A value equal to ConditionSqlHelper.MinSqlDate is stored as null, so readers see
                // no date instead of that value; null and any other date are stored unchanged.
                if (value == ConditionSqlHelper.MinSqlDate)
                {
                    startDate = null;
                }
                else
                {
                    startDate = value;
                }
            }
        }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// The end date of the document
        /// </summary>
        public DateTime? DueDate
        {
            get
            {
                return dueDate;
            }
            set
            {
                // Same mapping as StartDate: a MinSqlDate value becomes null.
                if (value == ConditionSqlHelper.MinSqlDate)
                {
                    dueDate = null;
                }
                else
                {
                    dueDate = value;
                }
            }
        }


        /// <summary>
        /// The end date/time of the item
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Documents\Data Collection\
        /// The document priority
        /// </summary>
        [DataMember]
        public int Priority { get; set; }

        /// <summary>
        /// Flags used for items properties
        /// </summary>
        [DataMember]
        public int Flags { get; set; }

        /// <summary>
        /// Need to get the whole list or a sub-set or the managers in the flow?
        /// <para>
        /// Some fields might be multi values so this is a list of users and statuses, and the statuses are global for the users
        /// </para>
        /// </summary>
        [DataMember]
        public List<UserStatus> UsersStatus { get; set; }

        /// <summary>
        /// What is the global status for the document, and how might it be different from the these two lists?.
        /// <para>
        /// Some fields might be multi values so this is a list of users and statuses, and the statuses are global for the users      
        /// </para>
        /// </summary>
        [DataMember]
        public int ItemStatus { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// When the document was Sent
        /// </summary>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// </summary>
        [DataMember]
        public DateTime? ScheduledTo { get; set; }

        /// <summary>
        /// The reminders
        /// </summary>
        [DataMember]
        public List<Reminder> Reminders { get; set; }

        /// <summary>
        /// Only documents supply data to other documents
        /// </summary>
        [DataMember]
        public List<ParentItem> ParentItems { get; set; }

        /// <summary>
        /// holds the name of the columns when getting items from paging store procedure by relations or User Relation 
        /// </summary>
        [DataMember]
        public string AppearsIn { get; set; }

        /// <summary>
        /// parameter of a list of custom fields in the document relevant fields,creator, local and global
        /// </summary>
        [DataMember]
        public List<FieldValue> FieldsValues { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// </summary>
        [DataMember]
        public List<Activity> Activities { get; set; }

        /// <summary>
        /// Documents\Data Collection
        /// </summary>
        [DataMember]
        public List<Attachment> Attachments { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// </summary>
        [DataMember]
        public List<Item> SubItems { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// </summary>
        [DataMember]
        public DateTime? OriginalDueDate { get; set; }

        /// <summary>
        /// modification timestamp
        /// </summary>
        [DataMember]
        public DateTime? ModifiedOn { get; set; }
        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// </summary>
        [DataMember]
        public DateTime? PublishedDate { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// </summary>
        [DataMember]
        public IDNameItem Folder { get; set; }

        /// <summary>
        /// document duration in minuets
        /// </summary>
        [DataMember]
        public float? ActualWorkDuration { get; set; }

        /// <summary>
        /// Documents\Data Collection\Tasks\MyBox\Scheduled
        /// Actual Work Hourse\Minuts dispalyed to the spesific user
        /// </summary>
        [DataMember]
        public string UserActualWorkDuration { get; set; }

        /// <summary>
        /// The document performing delegation[ Most doc types are 1 to 1 but the flows may send doc so the user will not be accountable for.
        /// <para>
        /// The performance account is not similar to the principalID in subItems principalID are users in the doc while the delegations belogns to users under the complete doc.
        /// </para>
        /// </summary>
        [DataMember]
        public List<IDNameItemNested> PerformingDelegate { get; set; }

        /// <summary>
        /// The docID Timestamp for better filtering of rows
        /// </summary>
        [DataMember]
        public int TStamp { get; set; }

        /// <summary>
        /// The dcoument PrincipalID for with his right in the doc, based on fields, flows or source doc
        /// </summary>
        [DataMember]
        public List<IDNameItemWithAccessRight> Rights { get; set; }

        /// <summary>
        /// On the servesr processing the document, for security & configurations.
        /// The doc user info.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public List<ItemUserInfo> ItemUserInfo { get; set; }

        /// <summary>
        /// Like ItemUserInfo, this string is left out of both data contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public String SubItemsJSON { get; set; }


        /// <summary>
        /// Dictionary of properties of the document (HideSensitiveData, SplitToRecipients, IsQuickDoc)
        /// Document properties will be set by the template when creating their item
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Properties { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public Item()
            : base()
        {
            // Every collection is created here, so code that adds to TO, CC, FieldsValues,
            // Attachments, Reminders or Properties right after construction never meets a null
            // list.
            Properties = new Dictionary<string, string>();
            ItemUserInfo = new List<ItemUserInfo>();
            ParentItems = new List<ParentItem>();
            FieldsValues = new List<FieldValue>();
            Activities = new List<Activity>();
            Attachments = new List<Attachment>();
            SubItems = new List<Item>();
            // New items start at priority 2.
            Priority = 2;
            // New items start in folder 100, named ActionBox.
            Folder = new IDNameItem(100, "ActionBox");
            CreatedBy = new IDNameItem();
            CreatedByDelegate = new IDNameItem();
            From = new IDNameItem();
            TO = new List<IDNameItemWithStatus>();
            CC = new List<IDNameItem>();
            PerformingDelegate = new List<IDNameItemNested>();
            // Template starts as id -1 with an empty name; the template constructor replaces it.
            Template = new IDNameItem(-1, "");
            // CreatedOn, StartDate and DueDate all start at the current local time, so StartDate
            // already has a value when a Duration default later adds hours to it.
            CreatedOn = DateTime.Now;
            StartDate = DateTime.Now;
            DueDate = DateTime.Now;
            Rights = new List<IDNameItemWithAccessRight>();
            // Reference is a fresh GUID written as 32 hex digits with the hyphens removed.
            Reference = Guid.NewGuid().ToString().Replace("-", "");
            Reminders = new List<Reminder>();
        }

        /// <summary>
        /// Create an item from the given template id.
        /// The values taken from the default configuration per template.
        /// </summary>
        /// <param name="templateID"></param>
        public Item(long templateID = 0) : this()
        {
            // Runs after the parameterless constructor. A call such as new Item() binds to the
            // parameterless constructor, and new Item(5) binds here rather than to the
            // two-argument overload, because C# prefers the overload that needs no defaulted
            // arguments. Everything below sits in one try, so a failure is logged and the item
            // keeps whatever was set before it.
            try
            {
                // The template comes from the entity cache; a null result or a TemplateID of 0 or
                // less takes the else branch at the end.
                FullTemplate ft = EntityBaseCache<FullTemplate>.GetItem(templateID);
                // DocID -1 and DocType 1 are set whether or not the template is found.
                DocID = -1;
                DocType = 1;
                if (ft != null && ft.TemplateID > 0)
                {
                    DocType = ft.DocType;
                    Template = new IDNameItem(ft.TemplateID, ft.Name);
                    int r;
                    // JSONHelper.ToJSONEnumInt turns the template flags into an integer string,
                    // and Flags takes the result only when that string parses; otherwise Flags
                    // stays 0.
                    if (int.TryParse(JSONHelper.ToJSONEnumInt(ft.Flags, true), out r))
                    {
                        Flags = r;
                    }

                    // Collects the custom field defaults by field id, for use by the creator field
                    // relations below.
                    var fieldsDefaultsDict = new Dictionary<long, FieldDefaults>();

                    foreach (FieldDefaults d in ft.FieldDefaults)
                    {
                        // Each default has its own try, so one bad default is logged and the rest
                        // are still applied.
                        try
                        {
                            // Only defaults with an empty Range and a FieldID of -1 are used here;
                            // all others are ignored.
                            if (string.IsNullOrEmpty(d.Range) && d.FieldID == -1)
                            {
                                // A CustomFieldID of 0 or more marks a custom field default; a
                                // lower value falls through to the named header fields in the
                                // switch.
                                if (d.CustomFieldID > -1)
                                {
                                    Field f = EntityBaseCache<Field>.GetItem(d.CustomFieldID);
                                    // A field of data type 4 whose Extra starts with publicView:
                                    // gets no default.
                                    if(f != null && f.DataType == 4 && f.Extra != null && f.Extra.StartsWith("publicView:"))
                                    {
                                        // skip
                                    }
                                    else
                                    {
                                        // Dictionary.Add throws on a second default for the same
                                        // field id, and the catch logs it, so the first default
                                        // for a field wins.
                                        fieldsDefaultsDict.Add(d.CustomFieldID, d);
                                    }
                                }
                                else
                                {
                                    // Names other than Subject, TO, CC, Description and Duration
                                    // are ignored.
                                    switch (d.Name)
                                    {
                                        case "Subject":
                                            Subject = d.Value;
                                            break;
                                        case "TO":
                                            // The TO default is a comma list whose entries are
                                            // either name|id or a bare id. For example A|12,34
                                            // adds ID 12 named A and ID 34 with no name. An entry
                                            // whose id is not a number, or that holds more than
                                            // one bar, is skipped, and ids already in TO are not
                                            // filtered out.
                                            var toValues = d.Value.Split(',');
                                            foreach (string tov in toValues)
                                            {
                                                string[] val = tov.Split('|');
                                                long principalID = 0;
                                                if (val.Length == 2)
                                                {
                                                    if (long.TryParse(val[1], out principalID))
                                                    {
                                                        IDNameItemWithStatus t = new IDNameItemWithStatus();
                                                        t.ID = principalID;
                                                        t.Name = val[0];
                                                        TO.Add(t);
                                                    }
                                                }
                                                else if (val.Length == 1)
                                                {
                                                    if (long.TryParse(val[0], out principalID))
                                                    {
                                                        IDNameItemWithStatus t = new IDNameItemWithStatus();
                                                        t.ID = principalID;
                                                        TO.Add(t);
                                                    }

                                                }

                                            }
                                            break;
                                        case "CC":
                                            // CC defaults use the same name|id or bare id format
                                            // as TO; each entry is built as an
                                            // IDNameItemWithStatus and stored in the CC list of
                                            // IDNameItem.
                                            var ccValues = d.Value.Split(',');
                                            foreach (string ccv in ccValues)
                                            {
                                                string[] val = ccv.Split('|');
                                                long principalID = 0;
                                                if (val.Length == 2)
                                                {
                                                    if (long.TryParse(val[1], out principalID))
                                                    {
                                                        IDNameItemWithStatus c = new IDNameItemWithStatus();
                                                        c.ID = principalID;
                                                        c.Name = val[0];
                                                        CC.Add(c);
                                                    }
                                                }
                                                else if (val.Length == 1)
                                                {
                                                    if (long.TryParse(val[0], out principalID))
                                                    {
                                                        IDNameItemWithStatus c = new IDNameItemWithStatus();
                                                        c.ID = principalID;
                                                        CC.Add(c);
                                                    }
                                                }
                                            }
                                            break;
                                        case "Description":
                                            Description = d.Value;
                                            break;
                                        case "Duration":
                                            // Duration is a whole number of hours, and text that
                                            // does not parse counts as 0. For example a Duration
                                            // of 8 sets DueDate to StartDate plus 8 hours, while a
                                            // Duration of abc sets DueDate equal to StartDate.
                                            int hours;
                                            if (!int.TryParse(d.Value, out hours))
                                            {
                                                hours = 0;
                                            }
                                            // StartDate has a value here because the parameterless
                                            // constructor set it to the current time.
                                            DueDate = StartDate.Value.AddHours(hours);
                                            break;
                                    }

                                }
                            }
                        }
                        catch (Exception exfd)
                        {
                            Log.GetLog().Error("Failed to add a default value to the field : " + d.Name, exfd);
                        }

                    }
                    // Each enabled relation used as Creator or CreatorVisible adds one global
                    // field value with DocID -1 and PrincipalID 0. Its Key and Value are the
                    // collected default, or null when the field has none.
                    if (ft.FieldRelations != null)
                    {
                        foreach (FieldsRelation fr in ft.FieldRelations)
                        {
                            try
                            {
                                if (fr.Enabled && (fr.Usage == (int)FieldRelations.Creator ||
                                    fr.Usage == (int)FieldRelations.CreatorVisible))
                                {
                                    string value = null;
                                    if (fieldsDefaultsDict.ContainsKey(fr.FieldID))
                                    {
                                        value = fieldsDefaultsDict[fr.FieldID].Value;
                                        Field f = EntityBaseCache<Field>.GetItem(fr.FieldID);
                                        // For date fields, relative defaults become fixed local
                                        // times in the form yyyy-MM-ddTHH:mm:ss. Today becomes the
                                        // current time, Today+3 the current time plus 3 days, and
                                        // Today-2 the current time minus 2 days.
                                        if (f != null && f.DataType == (int)FieldTypes.Date)
                                        {
                                            // resolve relative dates here to prevent wrong dates in the item
                                            if (!string.IsNullOrEmpty(value))
                                            {
                                                if(value == "Today")
                                                {
                                                    value = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                                                }
                                                else if(value.Contains("Today+"))
                                                {
                                                    // The tests use Contains, but the number is always
                                                    // read from index 6 onward, the length of the
                                                    // marker. A suffix that is not an integer makes
                                                    // Int32.Parse throw, and the catch below logs it and
                                                    // adds no field value for that relation.
                                                    int days = Int32.Parse(value.Substring("Today+".Length));
                                                    DateTime dt = DateTime.Now;
                                                    dt = dt.AddDays(days);
                                                    value = dt.ToString("yyyy-MM-ddTHH:mm:ss");
                                                }
                                                else if(value.Contains("Today-"))
                                                {
                                                    int days = Int32.Parse(value.Substring("Today-".Length));
                                                    DateTime dt = DateTime.Now;
                                                    dt = dt.AddDays(-days);
                                                    value = dt.ToString("yyyy-MM-ddTHH:mm:ss");
                                                }
                                            }
                                        }

                                    }


                                    FieldValue fv = new FieldValue()
                                    {
                                        DocID = -1,
                                        FieldID = fr.FieldID,
                                        PrincipalID = 0,
                                        Key = value,
                                        Value = value
                                    };
                                    this.FieldsValues.Add(fv);
                                }
                            }
                            catch (Exception extlfr)
                            {
                                // A failed relation is logged by field id and skipped, and the
                                // loop goes on with the next one.
                                Log.GetLog().Error("Failed to create a creator field FieldID: " + fr.FieldID, extlfr);
                            }

                        }
                    }
                    // Each template attachment is copied with its binary data. When its Name is
                    // null the Url is used as the name, while DisplayText keeps Name as it is.
                    if (ft.TemplateAttachments != null)
                    {
                        foreach (TemplateAttachment ta in ft.TemplateAttachments)
                        {
                            try
                            {
                                Attachments.Add(new Attachment()
                                {
                                    Name = ta.Name != null ? ta.Name : ta.Url,
                                    AttachType = ta.AttachType,
                                    BinaryData = ta.BinaryData,
                                    DisplayText = ta.Name
                                });

                            }
                            catch (Exception extac)
                            {
                                Log.GetLog().Error("Failed to add default attachment attach Name: " + ta.Name, extac);
                            }
                        }
                    }

                    // Three template settings are stored in Properties as text: SplitToRecipients
                    // as Split or NotSplit, IsQuickDoc as True or False, and FlowType as Linear or
                    // NotLinear.
                    SetProperty(ItemPropertiesEnum.SplitToRecipients, ft.SplitToRecipients ? SplitItem.Split.ToString() : SplitItem.NotSplit.ToString());
                    SetProperty(ItemPropertiesEnum.IsQuickDoc, ft.IsQuickDoc.ToString());
                    SetProperty(ItemPropertiesEnum.FlowType, (ft.LinearProgress ? FlowType.Linear : FlowType.NotLinear).ToString());
                }
                else
                {
                    // When the template is not found, the requested id is still recorded with an
                    // empty name and no defaults are applied.
                    Template = new IDNameItem(templateID, "");
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere above is logged with the template id, and the partly filled
                // item is kept.
                Log.GetLog().Error("Failed to create new item of templateID: " + templateID, ex);
            }
        }

        /// <summary>
        /// Create an item from the given template id.
        /// The values taken from the default configuration per template.
        /// </summary>
        /// <param name="templateID"></param>
        public Item(long templateID = 0, Item parent = null) : this(templateID)
        {
            // Runs the template constructor first, then copies values down from the parent. The
            // template is fetched from the cache again, and nothing is copied unless both the new
            // template and the parent's template are found.
            try
            {
                FullTemplate ft = EntityBaseCache<FullTemplate>.GetItem(templateID);

                // A null parent, or a parent without a Template, gives a null parent template,
                // which skips the copy.
                FullTemplate parentFt = (parent != null && parent.Template != null) ?
                                        EntityBaseCache<FullTemplate>.GetItem(parent.Template.ID) : null;

                if (parentFt != null && ft != null)
                {
                    foreach (var field in parentFt.Fields)
                    {
                        // For each field of the parent's template, the copy needs that field's
                        // relation in the parent template and the parent's first value for the
                        // field, whatever that value's principal is.
                        FieldsRelation fr = parentFt.FieldRelations.FirstOrDefault(f => f.FieldID == field.FieldID);
                        FieldValue parentFieldValue = parent.FieldsValues.FirstOrDefault(f => f.FieldID == field.FieldID);
                        // Fields used as UpdateOnly, private fields and fields the parent has no
                        // value for are skipped.
                        if (fr != null && fr.Usage != (int)FieldRelations.UpdateOnly && !field.IsPrivate && parentFieldValue != null)
                        {
                            // The field's GlobalData JSON is read into a GlobalDataField; when
                            // GlobalData is null, a new GlobalDataField is used instead.
                            var gdObj = field.GlobalData == null ? new GlobalDataField() :
                              JSONHelper.ToObject<GlobalDataField>(field.GlobalData);

                            // The value is copied only when Down is non-empty and contains
                            // Creation.
                            bool AssignOnCreation = gdObj.Down != null && gdObj.Down.Length > 0 && gdObj.Down.Contains("Creation");
                            if (AssignOnCreation)
                            {
                                // Read-only fields and fields with a formula are not copied; each
                                // is only logged at debug level.
                                if (field.IsReadOnly)
                                {
                                    Log.GetLog().Debug("ERROR in GetGlobalFieldsData: FieldID: " + fr.FieldID + " is read only and is not private, It can not be manually updated");
                                }
                                else if (!string.IsNullOrEmpty(fr.Formula))
                                {
                                    Log.GetLog().Debug("ERROR in GetGlobalFieldsData: FieldID: " + fr.FieldID + " is calculated and is not private, It can not be manually updated");
                                }
                                else
                                {
                                    // The field must also exist in the new item's template,
                                    // matched by FieldID.
                                    Field currentDocumentField = ft.Fields.FirstOrDefault(f => f.FieldID == field.FieldID);
                                    if (currentDocumentField != null)
                                    {
                                        // A parent value whose Key and Value are both empty is not
                                        // copied, so a blank parent leaves a template default in
                                        // place.
                                        if (!String.IsNullOrEmpty(parentFieldValue.Key) || !String.IsNullOrEmpty(parentFieldValue.Value))
                                        {
                                            // If the item already has a value for the field, such
                                            // as one added by a creator relation, its Key and
                                            // Value are overwritten; otherwise a new global value
                                            // with DocID -1 and PrincipalID 0 is added.
                                            FieldValue fieldValueToChange = FieldsValues.FirstOrDefault(f => f.FieldID == field.FieldID);
                                            if (fieldValueToChange == null)
                                            {
                                                FieldValue fv = new FieldValue()
                                                {
                                                    DocID = -1,
                                                    FieldID = field.FieldID,
                                                    PrincipalID = 0,
                                                    Key = parentFieldValue.Key,
                                                    Value = parentFieldValue.Value
                                                };
                                                this.FieldsValues.Add(fv);
                                                fieldValueToChange = fv;
                                            }
                                            else
                                            {
                                                fieldValueToChange.Key = parentFieldValue.Key;
                                                fieldValueToChange.Value = parentFieldValue.Value;
                                            }

                                            //Assign CopyUser to TO/CC
                                            if (!String.IsNullOrEmpty(currentDocumentField.CopyUser))
                                            {
                                                // The new template's field must have a CopyUser
                                                // setting for users to be copied, but the setting
                                                // itself is read from the parent template's field.
                                                // The plain texts TO and CC select that list for
                                                // both occasions, and any other text is parsed as a
                                                // CopyUser JSON object.
                                                CopyUser copyUserSetting = null;
                                                if (field.CopyUser == "TO")
                                                {
                                                    copyUserSetting = new CopyUser() { Field = "TO", When = new List<int>() { 1, 2 } };
                                                }
                                                else if (field.CopyUser == "CC")
                                                {
                                                    copyUserSetting = new CopyUser() { Field = "CC", When = new List<int>() { 1, 2 } };
                                                }
                                                else
                                                {
                                                    copyUserSetting = JSONHelper.ToObject<CopyUser>(field.CopyUser);
                                                }

                                                //When 1= 'Document creation', 2='Document creation and update'
                                                if (copyUserSetting.When.Contains(1))
                                                {
                                                    // The copied Key is read as a comma list of
                                                    // principal ids, and entries that are not numbers
                                                    // are skipped. For example a Key of 12,34 with a TO
                                                    // setting adds principals 12 and 34 to TO, unless
                                                    // they are already there.
                                                    string[] users = fieldValueToChange.Key.Split(',');

                                                    foreach (string user in users)
                                                    {
                                                        long principalID = 0;

                                                        if (long.TryParse(user, out principalID))
                                                        {
                                                            if (copyUserSetting.Field == "TO")
                                                            {
                                                                IDNameItemWithStatus settingToUsr = TO.FirstOrDefault(t => t.ID == principalID);
                                                                if (settingToUsr == null)
                                                                {
                                                                    IDNameItemWithStatus to = new IDNameItemWithStatus();
                                                                    to.ID = principalID;
                                                                    // No name is looked up here: the new recipient's
                                                                    // Name is the id text.
                                                                    to.Name = user;
                                                                    TO.Add(to);
                                                                }
                                                            }
                                                            else if(copyUserSetting.Field == "CC")
                                                            {
                                                                IDNameItem settingccUsr = CC.FirstOrDefault(t => t.ID == principalID);
                                                                if (settingccUsr == null)
                                                                {
                                                                    IDNameItem cc = new IDNameItem();
                                                                    cc.ID = principalID;
                                                                    cc.Name = user;
                                                                    CC.Add(cc);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception extlfr)
            {
                // A failure during the parent copy is logged, and the item keeps what the template
                // constructor built.
                Log.GetLog().Error("Failed to create new item of templateID: " + templateID, extlfr);
            }
        }

        /// <summary>
        /// Brings header data and global field values from another item into this one, without
        /// adding any field this item does not already hold.
        /// </summary>
        public void CopyDataFromItem(Item item, bool CopyCC = true)
        {
            this.Subject = item.Subject;
            // TO, From, CreatedByDelegate and CreatedBy are taken by reference, so the two items
            // share those objects and lists afterwards.
            this.TO = item.TO;
            if (CopyCC)
            {
                // CC is replaced only when copying is asked for and the source has at least one CC
                // entry; otherwise this item's CC is kept. The source's CC must not be null.
                this.CC = item.CC.Count > 0 ? item.CC : this.CC;
            }
            // An empty source description keeps this item's own description.
            this.Description = string.IsNullOrEmpty(item.Description) ? this.Description : item.Description;
            this.From = item.From;
            this.CreatedByDelegate = item.CreatedByDelegate;
            this.CreatedBy = item.CreatedBy;
            this.Priority = item.Priority;

            // Global values are those with PrincipalID 0; when the source holds several for one
            // field, the first one wins.
            Dictionary<long, FieldValue> parentGlobalFieldValues = new Dictionary<long, FieldValue>();

            //Get all the global fieldsvalue of parent item
            foreach (var field in item.FieldsValues)
            {
                if (field.PrincipalID == 0)
                {
                    if (!parentGlobalFieldValues.ContainsKey(field.FieldID))
                    {
                        parentGlobalFieldValues.Add(field.FieldID, field);
                    }
                }
            }

            // Only field values this item already has are updated. Every entry with a matching
            // FieldID is overwritten, per-principal entries included, and a source value whose Key
            // and Value are both empty changes nothing.
            for (int i = 0; i < FieldsValues.Count; i++)
            { 
                long fieldID = FieldsValues[i].FieldID;
                if (parentGlobalFieldValues.ContainsKey(fieldID))
                {
                    if (!String.IsNullOrEmpty(parentGlobalFieldValues[fieldID].Key) || !String.IsNullOrEmpty(parentGlobalFieldValues[fieldID].Value))
                    {
                        this.FieldsValues[i].Key = parentGlobalFieldValues[fieldID].Key;
                        this.FieldsValues[i].Value = parentGlobalFieldValues[fieldID].Value;
                    }
                }                

            }
        }

        /// <summary>
        /// Creates the item specific properties from the cdoc
        /// </summary>
        /// <param name="cDoc"></param>
        /// <returns></returns>
        public static Item Create(CDocDataSet cDoc)
        {
            // Building the item is left to ToGridItemConverters.FromCDocDataSet; this method only
            // returns its result.
            Item item = ToGridItemConverters.FromCDocDataSet(cDoc);
            return item;
        }

        /// <summary>
        /// Creating a copy of this item.
        /// Used when an item is sent to more than one user, each user gets a copy of the same item.
        /// </summary>
        /// <param name="copyParentItem">if true, creates a DEEP clone of the item by cloen the parent item if exist</param>
        /// <returns></returns>
        public Item Copy(bool isNew = true, bool copyParentItem = false)
        {
            // The copy starts as a MemberwiseClone, which copies every member, including ones not
            // listed below such as Rights, IsRead and DescriptionText. The assignments that follow
            // set the members that need new values or new containers. With isNew the copy gets
            // DocID -1, a CreatedOn and StatusDate of now, and -1 ids on its attachments and their
            // permissions; otherwise the source ids and dates are kept.
            Item item = new Item();
            item= (Item)this.MemberwiseClone();
            item.DocID = isNew ? -1 : DocID;
            item.Subject = Subject;
            item.Template = Template;
            item.TStamp = TStamp;
            item.ChartType = ChartType;
            item.OnTimeStatus = OnTimeStatus;
            item.Description = Description;
            // From, CreatedByDelegate, TO, CC, Template, Reminders, PerformingDelegate and Rights
            // are shared by reference with the source, so changing one of those lists changes both
            // items.
            item.From = From;
            item.CreatedByDelegate = CreatedByDelegate;
            item.TO = TO;
            item.CC = CC;
            item.CreatedBy = this.CreatedBy;
            item.CreatedOn = isNew ? DateTime.Now : this.CreatedOn;
            item.StartDate = this.StartDate;
            item.DueDate = this.DueDate;
            item.EndDate = this.EndDate;
            item.Priority = this.Priority;
            item.Flags = this.Flags;
            // UsersStatus, Activities and ItemUserInfo get new lists that hold the same elements,
            // and a null list stays null.
            item.UsersStatus = this.UsersStatus != null ? new List<UserStatus>(this.UsersStatus) : null;
            item.Status = this.Status;
            item.ItemStatus = ItemStatus;
            item.StatusDate = isNew ? DateTime.Now : this.StatusDate;
            item.DocType = this.DocType;
            item.Reference = this.Reference;
            item.ScheduledTo = this.ScheduledTo;
            item.Reminders = Reminders;

            // With copyParentItem each parent item is copied through ParentItem.Copy; otherwise
            // the copy gets a new list of the same parent item objects, or null.
            if (copyParentItem && ParentItems != null)
            {
                item.ParentItems = new List<ParentItem>();
                foreach (var parent in ParentItems)
                {
                    item.ParentItems.Add(parent.Copy());
                }
            }
            else
            {
                item.ParentItems = this.ParentItems != null ? new List<ParentItem>(this.ParentItems) : null;
            }
            
            item.ItemUserInfo = this.ItemUserInfo != null ? new List<ItemUserInfo>(this.ItemUserInfo) : null;
            item.AppearsIn = this.AppearsIn;

            // Field values are copied one by one into new FieldValue objects, so editing the
            // copy's values leaves the source unchanged. The Dictionary copy constructor throws on
            // null, so each source value needs a non-null Properties.
            item.FieldsValues = new List<FieldValue>();
            if (this.FieldsValues != null)
            {
                List<FieldValue> fvs = new List<FieldValue>();
                foreach (FieldValue fv in this.FieldsValues)
                {
                    FieldValue fv1 = new FieldValue();

                    fv1.DocID = fv.DocID;
                    fv1.FieldID = fv.FieldID;
                    fv1.IsManualCalc = fv.IsManualCalc;
                    fv1.Key = fv.Key;
                    fv1.PrincipalID = fv.PrincipalID;
                    fv1.PrincipalName = fv.PrincipalName;
                    fv1.Value = fv.Value;
                    fv1.PropertiesJSON = fv.PropertiesJSON;
                    fv1.Properties = new Dictionary<string, string>(fv.Properties);

                    fvs.Add(fv1);
                }

                item.FieldsValues = fvs;
            }

            item.Activities = this.Activities != null ? new List<Activity>(this.Activities) : null;

            // Attachments are rebuilt one by one. BinaryData is assigned rather than duplicated,
            // and DocID is taken from the copy, so it is -1 when isNew. A null Attachments list
            // leaves the cloned reference in place.
            if (Attachments != null)
            {
                item.Attachments = new List<Attachment>();
                foreach (Attachment att in Attachments)
                {
                    Attachment a = new Attachment();
                    a.AttachedBy = att.AttachedBy;
                    a.AttachedByDelegate = att.AttachedByDelegate;
                    a.AttachedOn = att.AttachedOn;
                    a.AttachID = isNew ? -1 : att.AttachID;
                    a.AttachType = att.AttachType;
                    a.BinaryData = att.BinaryData;
                    a.DisplayText = att.DisplayText;
                    a.DocID = item.DocID; ;
                    a.Lock = att.Lock;
                    a.Name = att.Name;
                    a.Size = att.Size;
                    a.ViewAttachment = new List<ABAttachentPermission>();
                    if (att.ViewAttachment != null)
                    {
                        foreach (ABAttachentPermission vp in att.ViewAttachment)
                        {
                            // Each view permission is rebuilt with the new attachment's AttachID,
                            // and with PermissionID -1 when isNew.
                            a.ViewAttachment.Add(new ABAttachentPermission()
                            {
                                AttachID = a.AttachID,
                                PermissionID = isNew ? -1 : vp.PermissionID,
                                PermissionType = vp.PermissionType,
                                PrincipalID = vp.PrincipalID
                            });
                        }
                    }
                    item.Attachments.Add(a);
                }
            }


            item.SubItems = new List<Item>();
            // Sub items are copied recursively with the same isNew but with copyParentItem false,
            // so their parent items are not deep copied. SubItems must not be null.
            SubItems.ForEach(i => item.SubItems.Add(i.Copy(isNew)));//deep copy

            item.OriginalDueDate = OriginalDueDate;
            item.ModifiedOn = this.ModifiedOn;
            item.PublishedDate = this.PublishedDate;
            item.CreatedBy = this.CreatedBy;
            item.Folder = this.Folder;
            item.ActualWorkDuration = this.ActualWorkDuration;
            item.UserActualWorkDuration = this.UserActualWorkDuration;
            item.PerformingDelegate = PerformingDelegate;
            // Properties gets a new dictionary with the same entries; the source's Properties must
            // not be null.
            item.Properties = new Dictionary<string, string>();
            foreach (var key in this.Properties.Keys)
            {
                item.Properties.Add(key, this.Properties[key]);
            }

            return item;
        }



        /// <summary>
        /// Get the value of a field
        /// Gets a custom field value of a document
        /// </summary>
        /// <param name="fieldID">The field ID</param>
        /// <param name="principalID">The principalID of the field value, some fields might hold a value per principal</param>
        /// <returns></returns>
        public string GetCustomFieldValue(long fieldID, long principalID = 0, bool getKey = false, ABFieldsLabel labels = null, string lang = "he-IL")
        {
            // Returns an empty string when the item has no values at all or none for fieldID. With
            // getKey the raw Key is returned; otherwise getLookupLabel turns the key into labels
            // and falls back to the stored Value.
            string val = "";
            if (this.FieldsValues != null && this.FieldsValues.Count > 0)
            {
                var fieldVals = this.FieldsValues.Where(fv => fv.FieldID == fieldID).ToList();

                if (fieldVals != null && fieldVals.Count > 0)
                {
                    // A global value, with PrincipalID 0, takes precedence over any per-principal
                    // values, and principalID is then ignored.
                    FieldValue fieldOriginalValue = fieldVals.Find(fv => fv.PrincipalID == 0);
                    if (fieldOriginalValue != null)
                    {
                        if (!getKey)
                        {
                            val = getLookupLabel(fieldOriginalValue.Key, fieldOriginalValue.Value, labels, lang);
                        }
                        else
                        {
                            val = fieldOriginalValue.Key;
                        }
                    }
                    else if (principalID > 0 && IsInFrom(principalID) || IsInCC(principalID))
                    {
                        // Reached when there is no global value and either principalID is positive
                        // and in From, or principalID is in CC; C# binds && before ||, so the CC
                        // test does not require a positive id. All per-principal values are joined
                        // as PrincipalName: text, skipping blank values and the text 0.00. For
                        // example, values A with 5 and B with 0.00 give A: 5.
                        if (!getKey)
                        {
                            val = string.Join(", ", fieldVals.Where(fv => !string.IsNullOrWhiteSpace(fv.Value) && fv.Value != "0.00").Select(fv => fv.PrincipalName + ": " + getLookupLabel(fv.Key, fv.Value, labels, lang)));
                        }
                        else
                        {
                            val = string.Join(", ", fieldVals.Where(fv => !string.IsNullOrWhiteSpace(fv.Value) && fv.Value != "0.00").Select(fv => fv.PrincipalName + ": " + fv.Key));
                        }
                    }
                    else
                    {
                        // Otherwise only the caller's own value, matched by principalID, is
                        // returned, or empty text when there is none.
                        var fieldValue = fieldVals.Find(fv => fv.PrincipalID == principalID);
                        if (fieldValue != null)
                        {
                            if (!getKey)
                            {
                                val = getLookupLabel(fieldValue.Key, fieldValue.Value, labels, lang);
                            }
                            else
                            {
                                val = fieldValue.Key;
                            }
                        }
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Turns a comma list of lookup keys into their labels in one language, or returns value
        /// when no label is found.
        /// </summary>
        private string getLookupLabel(string key, string value, ABFieldsLabel labels, string lang)
        {
            string dbVal = value;
            try
            {
                // Language codes use an underscore: he-IL becomes he_IL, and a null language
                // becomes he_IL.
                lang = (lang == null) ?  "he_IL" : lang.Replace("-", "_");
                if (labels != null && !string.IsNullOrEmpty(labels.ValuesLabels) && !string.IsNullOrEmpty(key))
                {
                    // ValuesLabels is JSON that maps each lookup key to a further JSON string
                    // mapping language codes to labels, so each key found needs a second parse.
                    var fieldValuesLabels = JSONHelper.ToObject<Dictionary<string, string>>(labels.ValuesLabels);
                    var keys = key.Split(',');
                    dbVal = "";
                    foreach(string valKey in keys)
                    {
                        if (fieldValuesLabels.ContainsKey(valKey))
                        {
                            var lookupValues = JSONHelper.ToObject<Dictionary<string, string>>(fieldValuesLabels[valKey]);
                            if (lookupValues != null)
                            {                                
                                if (lookupValues.ContainsKey(lang))
                                {
                                    // Labels are joined with a comma and a space, and keys or
                                    // languages without a label are skipped. For example, key 1,2
                                    // where only 1 has the label Low in that language gives Low.
                                    dbVal += dbVal == "" ? lookupValues[lang] : ", " + lookupValues[lang];
                                }
                            }
                        }
                    }
                }                
            }
            catch (Exception)
            {
                // A parse failure is logged, and the stored value is returned.
                Log.GetLog().Error("Failed getting lookup value label for lookup id " + key);
                dbVal = value;
            }

            // An empty result, from no labels, no key or no match, falls back to value.
            return (!string.IsNullOrEmpty(dbVal)) ? dbVal : value;
        }

     

        /// <summary>
        /// Null or empty text is returned unchanged. Otherwise straight quotes become typographic
        /// quotes, carriage returns, line feeds and tabs become spaces, and the text &lt;base
        /// followed by a space becomes &lt;base1 followed by a space, before
        /// IllegalCharacters.ReplaceAll is applied.
        /// </summary>
        private string ReplaceIllegalCharacters(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                str = str
                    .Replace("'", "’")
                    .Replace("\"", "”")
                    .Replace("\r", " ")
                    .Replace("\n", " ")
                    .Replace("\t", " ")
                    .Replace("<base ", "<base1 ");
                str = IllegalCharacters.ReplaceAll(str, true);
            }

            return str;
        }


        /// <summary>
        /// Local time minus UTC, taken from two clock reads; for a server at UTC+2 it is two hours.
        /// It is not serialized.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public TimeSpan CurrentUtcOffset
        {
            get
            {
                return DateTime.Now.Subtract(DateTime.UtcNow);
            }
        }

        /// <summary>
        /// Get requested property if value exist
        /// </summary>
        public string GetProperty(ItemPropertiesEnum propertyType, string defaultValue)
        {
            // Properties are keyed by the enum member's name, and the default is returned when
            // that key is absent.
            string retValue = defaultValue;

            if (this.Properties.ContainsKey(propertyType.ToString()))
            {
                retValue = Properties[propertyType.ToString()];
            }

            return retValue;
        }

        /// <summary>
        /// Checks Rights, not the From property: the principal must hold an entry with the From
        /// access right.
        /// </summary>
        public bool IsInFrom(long principalID)
        {
            IDNameItemWithAccessRight result = this.Rights.Find(r => r.ID == principalID && r.AccessRight == (int)AccessRights.From);
            return result != null;
        }

        /// <summary>
        /// Checks the CC list by principal id.
        /// </summary>
        public bool IsInCC(long principalID)
        {
            IDNameItem result = this.CC.Find(x => x.ID == principalID);
            return result != null;
        }

        /// <summary>
        /// Get requested property (boolean type) if value exist
        /// </summary>
        public bool GetProperty(ItemPropertiesEnum propertyType, bool defaultValue)
        {
            bool retValue = defaultValue;

            // The stored text is parsed with bool.TryParse, which accepts True or False in any
            // case, so values written by SetProperty from bool.ToString round-trip; any other text
            // gives the default.
            string tmpValue = GetProperty(propertyType, defaultValue.ToString());
            if (!bool.TryParse(tmpValue, out retValue))
            {
                retValue = defaultValue;
            }

            return retValue;
        }

        /// <summary>
        /// Set value for document property
        /// </summary>
        public void SetProperty(ItemPropertiesEnum propertyType, string value)
        {
            // Adds the entry or overwrites the existing one, keyed by the enum member's name.
            if (!this.Properties.ContainsKey(propertyType.ToString()))
            {
                this.Properties.Add(propertyType.ToString(), value);
            }
            else
            {
                this.Properties[propertyType.ToString()] = value;
            }
        }

        /// <summary>
        /// Use The fullTemplate DocType flags to compare to the Status.
        /// </summary>
        /// <returns></returns>
        public Boolean IsOpen()
        {
            // Active, OnHold, Draft and Pending count as open; any other status returns false.
            return (Status == (int)ItemStatuses.Active || Status == (int)ItemStatuses.OnHold || Status == (int)ItemStatuses.Draft) || Status == (int)ItemStatuses.Pending;
        }

        /// <summary>
        /// Applies the text replacement to Subject and Description only.
        /// </summary>
        public void ReplaceIllegalCharacters()
        {
            Subject = ReplaceIllegalCharacters(Subject);
            Description = ReplaceIllegalCharacters(Description);
        }

        /// <summary>
        /// Adds the local UTC offset to each reminder that has both UserID 0 and AccountID 0, and
        /// null dates stay null. The shift is applied again on every call, so calling twice moves
        /// the dates twice.
        /// </summary>
        public void ReCalc()
        {
            TimeSpan offset = CurrentUtcOffset;
            foreach (var reminder in this.Reminders)
            {
                if (reminder.UserID == 0 && reminder.AccountID == 0)
                    reminder.ReminderDate = reminder.ReminderDate.HasValue ? reminder.ReminderDate.Value.Add(offset) : (DateTime?)null;
            }
        }

        public void ReCalcPersonalInfo()
        {
            TimeSpan offset = CurrentUtcOffset;
            // Only the first reminder whose UserID equals From.ID is shifted by the local UTC
            // offset; From must not be null.
            var reminder = this.Reminders.FirstOrDefault(x=>x.UserID == From.ID);
            if (reminder != null)
                reminder.ReminderDate = reminder.ReminderDate.HasValue ? reminder.ReminderDate.Value.Add(offset) : (DateTime?)null;
        }


        /// <summary>
        /// Description is always decoded. Field values are decoded only when the item has a
        /// template with a positive id, and then only for fields in the given list that are Memo
        /// fields with Extra equal to 1; in that case fields must not be null.
        /// </summary>
        public void DecodeHtml(List<Field> fields)
        {
            this.Description = HtmlHelper.DecodeHtml(this.Description);
            if (Template != null && Template.ID > 0)
            {
                //Get all fields with _IS_TEXT_AREA_HTML_= 1 in extra property. 
                List<long> fieldHTMLIds = fields.Where(f => f.DataType == (int)FieldTypes.Memo && f.Extra == "1").Select(f => f.FieldID).ToList();

                foreach (var fieldValue in FieldsValues)
                {
                    if (fieldHTMLIds.Contains(fieldValue.FieldID))
                    {
                        fieldValue.Key = HtmlHelper.DecodeHtml(fieldValue.Key);
                        fieldValue.Value = HtmlHelper.DecodeHtml(fieldValue.Value);
                    }


                }
            }
        }
    }
}
