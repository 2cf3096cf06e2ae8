/*
 * Describes a screen as a ScreenItemBase ID and type, plus a name, start and end indexes, and
 * parent screen IDs and names each kept as a single string. It also holds a list of
 * SameParentField rules, each pairing a parent field ID with a child field ID under an operator.
 */
using SelraNia.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{ 
    public class ScreenItem : ScreenItemBase
    {
        [DataMember]
        public string StartIndex { get; set; }

        [DataMember]
        public string EndIndex { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Relation { get; set; } = 0;

        [DataMember]
        public string ParentScreenIDs { get; set; }

        [DataMember]
        public string ParentScreenNames { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add rules without creating the list first.
        /// </summary>
        [DataMember]
        public List<SameParentField> SameParentFields { get; set; } = new List<SameParentField>();

        public ScreenItem()
        {
        }

    }

    public class SameParentField
    {
        [DataMember]
        public string Operator { get; set; }
        [DataMember]
        public string ParentFieldID { get; set; }
        [DataMember]
        public string ChildFieldID { get; set; }

        public SameParentField()
        {

        }
    }

    public class ScreenItemBase
    {
        [DataMember]
        public long ID { get; set; }
        [DataMember]
        public int Type { get; set; }

        public ScreenItemBase()
        {

        }
    }

}
