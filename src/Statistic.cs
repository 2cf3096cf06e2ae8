/*
 * Statistic definition mapped by NPoco to the ABStatistics table with StatisticID as primary key,
 * and also exposed as a data contract and TypeScript class. Sort and Properties arrive as JSON
 * text in SortJSON and PropertiesJSON. ParseSort and ParsePropertiesJSON turn that text into
 * objects. GetProperty and SetProperty then read and write the dictionary by enum name. The JSON
 * strings and Active are left out of XML output.
 */
using SelraNia.Common.Logging;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Helpers;
using NPoco;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    [TsClass]
    [Serializable]
    [DataContract]
    [TableName("ABStatistics")]
    [PrimaryKey("StatisticID")]
    public class Statistic
    {
        [DataMember]
        public long StatisticID { get; set; }

        [DataMember]
        public long CreatedBy { get; set; }

        [DataMember]
        public DateTime? CreatedOn { get; set; }

        [DataMember]
        public long ViewID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public StatisticTypeEnum StatisticType { get; set; }

        [DataMember]
        public string AxisXField { get; set; }

        [DataMember]
        public string AxisYField { get; set; }

        [DataMember]
        public string SeriesField { get; set; }

        [DataMember]
        public string ShowTotalColumn { get; set; }

        [DataMember]
        public int ShowLabels { get; set; }

        [DataMember]
        public bool IsPublic { get; set; }

        [DataMember]
        public string Colors { get; set; }

        [DataMember]
        public bool IsDefaultColors { get; set; }

        [DataMember]
        public SectionEnum Section { get; set; }

        [DataMember]
        [XmlIgnore]
        public bool Active { get; set; }

        [DataMember]
        [XmlIgnore]
        public string SortJSON { get; set; }

        [DataMember]
        public SortItem Sort { get; set; }

        [DataMember]
        public bool IsSolutionsOnly { get; set; }

        [TsIgnore]
        [XmlIgnore]
        [DataMember]
        public string PropertiesJSON { get; set; }

        [DataMember]
        public string Lang { get; set; }

        /// <summary>
        /// Resets Sort first, so a null or empty SortJSON leaves Sort null instead of keeping an
        /// earlier value.
        /// </summary>
        public void ParseSort()
        {
            this.Sort = null;

            if (!String.IsNullOrEmpty(this.SortJSON))
            {
                this.Sort = JSONHelper.ToObject<SortItem>(this.SortJSON);
            }
        }

        /// <summary>
        /// Starts as an empty dictionary, so GetProperty and SetProperty work before any JSON has
        /// been parsed.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();

        public Statistic()
        {

        }

        /// <summary>
        /// Keys are enum member names from ToString, matched exactly including case. A missing key
        /// returns defaultValue, so an unset property requested with "0" gives back "0".
        /// </summary>
        public string GetProperty(StatisticPropertiesEnum propertyType, string defaultValue)
        {
            string value = defaultValue;
            if (Properties.ContainsKey(propertyType.ToString()))
            {
                value = Properties[propertyType.ToString()];
            }

            return value;
        }

        /// <summary>
        /// Adds the key on first use and overwrites it afterwards, so each property holds exactly
        /// one value.
        /// </summary>
        public void SetProperty(StatisticPropertiesEnum propertyType, string value)
        {
            if (!Properties.ContainsKey(propertyType.ToString()))
            {
                Properties.Add(propertyType.ToString(), value);
            }
            else
            {
                Properties[propertyType.ToString()] = value;
            }
        }

        /// <summary>
        /// A null PropertiesJSON keeps the current dictionary. A parse failure is logged with the
        /// StatisticID and not rethrown; because the assignment never happens, Properties keeps its
        /// previous contents.
        /// </summary>
        public void ParsePropertiesJSON()
        {
            try
            {
                if (PropertiesJSON != null)
                {
                    this.Properties = JSONHelper.ToObject<Dictionary<string, string>>(this.PropertiesJSON);
                }
            }
            catch (Exception ex)
            {
                Log.GetLog().Error("Error in parsing PropertiesJSON for StatisticID: " + this.StatisticID, ex);
            }
        }
    }
}
