/*
 * One grouping entry of a view query. The parameterless constructor lets serializers create it;
 * the two-argument one sets Format and Grouping and leaves DuplicateItems false.
 */
using System;
using System.Runtime.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract()]
    [TsClass()]
    public class GroupingItem
    {
        [DataMember]
        public bool Format { get; set; }

        [DataMember]
        public string Grouping { get; set; }

        [DataMember]
        public bool DuplicateItems { get; set; }

        public GroupingItem() { }

        public GroupingItem(bool format, string grouping)
        {
            this.Format = format;
            this.Grouping = grouping;
        }
    }
}
