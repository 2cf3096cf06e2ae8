/*
 * Holds an ItemBase record together with a ChildID, a dictionary of ParentFieldValue entries,
 * per-user info and nested response maps. An instance can be built empty, from an Item, or by Copy
 * from another instance. Each path leaves different members filled, so code that receives one
 * should not assume every collection is present.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Templates;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [DataContract]
    public class ParentItem : ItemBase
    { 
        [XmlIgnore]
        [DataMember]
        public long ChildID { get; set; }
        [IgnoreDataMember]
        [DataMember]
        public Dictionary<string, ParentFieldValue> Fields { get; set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public List<ItemUserInfo> ItemUserInfo { get; set; }
        [DataMember]
        public int FlowType { get; set; }
        [DataMember]
        public Dictionary<string, Dictionary<string, string>> ResponseFields { get; set; }
        //Email, ApproveRejectComments
        [DataMember]
        public int? UserStatus { get; set; } // ItemStatus.DisPlayed when null

        public ParentItem()
        {
            Fields = new Dictionary<string, ParentFieldValue>();
            ItemUserInfo = new List<ItemUserInfo>();
            ResponseFields = new Dictionary<string, Dictionary<string, string>>();
        }
        /// <summary>
        /// Takes only seven summary members from item, mapping ItemStatus onto Status. Fields,
        /// ItemUserInfo and ResponseFields stay null on this path, unlike with the parameterless
        /// constructor.
        /// </summary>
        public ParentItem(Item item)
        {
            CreatedBy = item.CreatedBy;
            DocID = item.DocID;
            DocType = item.DocType;
            Reference = item.Reference;
            Status = item.ItemStatus;
            Subject = item.Subject;
            Template = item.Template;
        }

        /// <summary>
        /// Fields is copied entry by entry into new ParentFieldValue objects, so editing a copied
        /// value leaves the source untouched. ItemUserInfo and ResponseFields are assigned by
        /// reference and stay shared with the source. If the source Fields is null, the copy keeps
        /// the empty dictionary its constructor made.
        /// </summary>
        public ParentItem Copy()
        {
            var result = new ParentItem();
            result.ChildID = this.ChildID;
            result.DocID = this.DocID;
            result.DocType = this.DocType;
            if (this.Fields != null)
            {
                result.Fields = new Dictionary<string, ParentFieldValue>();
                foreach (var item in this.Fields)
                {
                    var val = new ParentFieldValue();
                    val.DocID = item.Value.DocID;
                    val.FieldID = item.Value.FieldID;
                    val.Key = item.Value.Key;
                    val.PrincipalID = item.Value.PrincipalID;
                    val.PrincipalName = item.Value.PrincipalName;
                    val.Value = item.Value.Value;
                  
                    result.Fields.Add(item.Key, val);
                }
            }
            result.FlowType = this.FlowType;
            result.ItemUserInfo = this.ItemUserInfo;
            result.ResponseFields = this.ResponseFields;
            result.Status = this.Status;
            result.Subject = this.Subject;
            result.Template = this.Template;

            return result;
        }
   
    
    }
}
