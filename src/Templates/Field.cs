namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Helpers;
    using SelraNia.Common.Logging;
    using System.Xml.Serialization;

    /// <summary>
    /// Field is an element used in Template, also used to show specific data in Metadata
    /// </summary>
    [DataContract, Serializable]
    public class Field
	{
        /// <summary>
		/// FieldID is an unique identifier in Fields
		/// </summary>
        [DataMember]
		public long FieldID { get; set; } 

        /// <summary>
		/// Name is the name to show and identify Field
		/// </summary>
        [DataMember]
		public string Name { get; set; } 

        /// <summary>
		/// Description is the specific description of the field and can be used by developer
		/// </summary>
        
        [DataMember, XmlIgnore]
		public string Description { get; set; } 

        /// <summary>
		/// DataType indicates the type of metadata allowed in a specific field
		/// </summary>
        [DataMember]
		public int DataType { get; set; } 

        /// <summary>
		/// ParentID is a reference to a Lookup field
		/// </summary>
        [DataMember]
		public long ParentID { get; set; } 

        /// <summary>
		/// IsPrivate has a boolean value that can be true (if this field is only for the creator), or false (if this field is visible by anyone)
		/// </summary>
        [DataMember]
		public bool IsPrivate { get; set; } 

        /// <summary>
        /// Object type of fields goes here
        /// </summary>
        [DataMember]
        public List<LookupValue> LookupValues { get; set; } 
		/// <summary>
		/// Json info for extra based info like "colored lookup"
		/// </summary>
        [DataMember]
		public string Extra { get; set; } 

        /// <summary>
        /// Indicates if this field is a Sequence
        /// </summary>
        [DataMember]
        public bool IsNumerator { get; set; }

        /// <summary>
        /// Indicates if this field is a ReadOnly
        /// </summary>
        [DataMember]
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// CreatedBy Field is the PrincipalID Creator Information
        /// </summary>
        [DataMember]
        public long CreatedBy { get; set; }

        /// <summary>
        /// PrincipalName of Creator Information
        /// </summary>
        [DataMember]
        public string CreatedByName { get; set; }

        /// <summary>
        /// Property format of field
        /// </summary>
        [DataMember]
        public string Format { get; set; }

        /// <summary>
        /// Property CopyUser of field
        /// </summary>
        [DataMember]
        public string CopyUser { get; set; }

        [DataMember]
        public bool ForceComment { get; set; }
        [DataMember]
        public string GlobalData { get; set; }
        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// Field PropertiesJSON - as it is
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public string PropertiesJSON { get; set; }

        /// <summary>
        /// Dictionary of properties
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Properties { get; set; }

        /// <summary>
        /// Defaults to -1 rather than 0.
        /// </summary>
        [DataMember]
        public long ListID { get; set; } = -1;

        [DataMember]
        public string TooltipFormat { get; set; }

        [DataMember]
        public string GridFormat { get; set; }

        /// <summary>
        /// Collections are created here so GetProperty and SetProperty can be called on a new
        /// instance without null checks.
        /// </summary>
        public Field()
        {
            this.LookupValues = new List<LookupValue>();
            this.Properties = new Dictionary<string, string>();
        }

        /// <summary>
        /// retrieve value of property name
        /// </summary>
        public bool GetProperty(FieldPropertiesEnum propertyType, bool defaultValue)
        {
            // Starts false but is always overwritten below, so the returned value is either the
            // parsed boolean or defaultValue.
            bool result = false;
            string value = GetProperty(propertyType);
            // A missing key, an empty string or text that bool.TryParse rejects (for example "yes"
            // or "1") all yield defaultValue; "True" and "false" parse in any letter case.
            if (string.IsNullOrEmpty(value) || !bool.TryParse(value, out result))
            {
                result = defaultValue;
            }
            return result;
        }

        /// <summary>
        /// retrieve value of property name
        /// </summary>
        public string GetProperty(FieldPropertiesEnum propertyType)
        {
            // Properties are keyed by the enum member's name, so renaming an enum member orphans
            // values already stored under the old name.
            string result = null;
            // Throws if Properties has been set to null; the constructor creates it, but a
            // deserializer or caller can replace it.
            if (Properties.ContainsKey(propertyType.ToString()))
                result = Properties[propertyType.ToString()];
            return result;
        }


        /// <summary>
        /// Set a property value - and update object instance
        /// </summary>
        public void SetProperty(FieldPropertiesEnum propertyType, string value)
        {
            // Overwrites an existing key instead of throwing as Dictionary.Add would, so calling
            // this twice for the same property is allowed.
            if (!Properties.ContainsKey(propertyType.ToString()))
                Properties.Add(propertyType.ToString(), value);
            else
                Properties[propertyType.ToString()] = value;
        }

        /// <summary>
        /// retrieve field properties from JSON string and set into Properties field
        /// </summary>
        public void ParsePropertiesJSON()
        {
            try
            {
                // A null PropertiesJSON leaves Properties untouched; an empty string still goes to
                // the parser.
                if (PropertiesJSON != null)
                {
                    ParsedFieldProperties deserializedProperties = JSONHelper.ToObject<ParsedFieldProperties>(PropertiesJSON);
                    // Each of the six keys is written even when its parsed value is null, so a
                    // parse replaces earlier values of these keys with null rather than keeping
                    // them.
                    if (deserializedProperties != null)
                    {
                        SetProperty(FieldPropertiesEnum.Elaborate, deserializedProperties.ElaborateJSON);
                        SetProperty(FieldPropertiesEnum.Ranges, deserializedProperties.RangesJSON);
                        SetProperty(FieldPropertiesEnum.History, deserializedProperties.History);
                        SetProperty(FieldPropertiesEnum.Width, deserializedProperties.Width);
                        SetProperty(FieldPropertiesEnum.Height, deserializedProperties.Height);
                        SetProperty(FieldPropertiesEnum.Hide, deserializedProperties.Hide);
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures are logged and swallowed, so Properties may be left partly
                // updated if an exception occurs between the SetProperty calls.
                Log.GetLog().Error("Error in parsing PropertiesJSON for FieldID: " + FieldID, ex);
            }
        }
	}
}
