namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Helpers;
    using SelraNia.Common.Logging;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// FieldValue indicates the value which is used by a <see cref="Field" />
    /// </summary>
    [DataContract]
    public class FieldValue
	{
        /// <summary>
		/// DocID is the Unique identifier for one specific Instance
		/// </summary>
        [DataMember,XmlIgnore]
		public long DocID { get; set; } 

        /// <summary>
		/// FieldID in FieldValue indicates one Field
		/// </summary>
        [DataMember]
		public long FieldID { get; set; } 

        /// <summary>
		/// PrincipalID indicates the Principal
		/// </summary>
        [DataMember]
		public long PrincipalID { get; set; } 

        /// <summary>
        /// PrincipalName based information
        /// </summary>
        [DataMember]
        public string PrincipalName { get; set; }

        /// <summary>
		/// Indicates the value of Field
		/// </summary>
        [DataMember]
		public string Value { get; set; } 

        /// <summary>
		/// Shows the identifier of Lookup field
		/// </summary>
        [DataMember]
		public string Key { get; set; } 

        
        /// <summary>
        /// Shows the field value is created manually or by Rule
        /// </summary>
        [DataMember]
        public bool IsManualCalc { get; set; }


        /// <summary>
        /// PropertiesJSON of FieldValue
        /// </summary>
        [DataMember,XmlIgnore]
        public string PropertiesJSON { get; set; }

        /// <summary>
        /// Dictionary of FieldValue properties
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// String representation of FieldValue
        /// </summary>
        /// <returns>String representation of FieldValue</returns>
        public override string ToString()
        {
            // Null members concatenate as empty text, so this never throws on missing values;
            // Properties is not included, only its JSON form.
            return "{ DocID: " + DocID + ", FieldID: " + FieldID + ", PrincipalID: " + PrincipalID + ", PrincipalName: " + PrincipalName + ", Key: " + Key + ", Value: " + Value
                + ", IsManualCalc: " + IsManualCalc.ToString() + ", PropertiesJSON: " + PropertiesJSON + " }";
        }

        /// <summary>
        /// Value is read as entries separated by "||", each made of cells separated by "|"; the
        /// first cell of every entry that has at least two cells is joined with ", ". Example:
        /// "12|Alpha||34|Beta" gives "12, 34".
        /// </summary>
        public string FormattedKeyForLinkField()
        {
            string result = "";
            string separator = "";
            if (!string.IsNullOrEmpty(Value))
            {
                // StringSplitOptions.None keeps empty pieces; they have one cell only, so the
                // length check drops them.
                string[] values = Value.Split(new string[] { "||" }, StringSplitOptions.None);
                foreach (var str in values)
                {
                    var cellValue = str.Split(new char[] { '|' }, StringSplitOptions.None);
                    // An entry without a "|" is skipped entirely, so a plain value yields an empty
                    // result.
                    if(cellValue.Length > 1)
                    {
                        result += separator + cellValue[0];
                        separator = ", ";
                    }
                }
            }
            // Returns "" (never null) for a null or empty Value.
            return result;
        }

        /// <summary>
        /// Parses FieldValue PropertiesJSON
        /// </summary>
        public void ParsePropertiesJSON()
        {
            try
            {
                // Unlike Field.ParsePropertiesJSON, an empty string is also skipped here.
                if (!string.IsNullOrEmpty(PropertiesJSON))
                {
                    ParsedFieldValueProperties deserializedProperties = JSONHelper.ToObject<ParsedFieldValueProperties>(PropertiesJSON);
                    if (deserializedProperties != null)
                    {
                        // Only the Elaborate key is read back; other keys in Properties are kept
                        // as they were.
                        SetProperty(FieldPropertiesEnum.Elaborate, deserializedProperties.Elaborate);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetLog().Error("Error in parsing PropertiesJSON for FieldID: " + FieldID, ex);
            }
        }
        
        /// <summary>
        /// Encodes FieldValue properties to JSON string
        /// </summary>
        public void EncodeProperties()
        {
            try
            {
                // Cleared first, so an empty or null Properties produces a null PropertiesJSON
                // instead of keeping stale JSON.
                PropertiesJSON = null;
                if (Properties != null && Properties.Keys.Count > 0)
                {
                    ParsedFieldValueProperties serializingProperties = new ParsedFieldValueProperties();
                    // Only Elaborate is written to JSON; other keys in Properties are not encoded.
                    string elaborate = GetProperty(FieldPropertiesEnum.Elaborate);
                    if (!string.IsNullOrEmpty(elaborate))
                    {
                        serializingProperties.Elaborate = elaborate;
                    }
                    PropertiesJSON = JSONHelper.ToJSON(serializingProperties);
                }
            }
            catch (Exception ex)
            {
                // On failure PropertiesJSON stays null, as set above, and the error is only
                // logged.
                Log.GetLog().Error("Error in EncodeProperties for FieldID: " + FieldID, ex);
            }
        }

        /// <summary>
        /// retrieve value of property name
        /// </summary>
        public string GetProperty(FieldPropertiesEnum propertyType)
        {
            string result = null;
            // Keyed by the enum member name, matching Field.GetProperty; throws if Properties has
            // been set to null.
            if (Properties.ContainsKey(propertyType.ToString()))
                result = Properties[propertyType.ToString()];
            return result;
        }

        /// <summary>
        /// Set a property value - and update object instance
        /// </summary>
        public void SetProperty(FieldPropertiesEnum propertyType, string value)
        {
            // Replaces an existing value instead of throwing on a duplicate key.
            if (!Properties.ContainsKey(propertyType.ToString()))
                Properties.Add(propertyType.ToString(), value);
            else
                Properties[propertyType.ToString()] = value;
        }
    }
}
