/*
 * Links a parent ID to a child ID and carries a Subject string; all three are serialized data
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract()]
    public class ViewSubItems
    {
        [DataMember()]
        public Int64 ParentID { get; set; }
        [DataMember()]
        public Int64 ChildID { get; set; }
        [DataMember()]
        public string Subject { get; set; }
    }
}
