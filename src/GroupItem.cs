/*
 * GroupItem groups group names, direct members, indirect members and lookup values. Every list
 * starts empty instead of null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [DataContract]
    public class GroupItem
    {
        [DataMember]
        public List<DelegateItem> GroupNames { get; set; } = new List<DelegateItem>();
        [DataMember]
        public List<GroupMember> GroupMembers { get; set; } = new List<GroupMember>();
        [DataMember]
        public List<GroupMember> GroupMembersIndirect { get; set; } = new List<GroupMember>();
        [DataMember]
        public List<DelegateItem> GroupLookupValues { get; set; } = new List<DelegateItem>();
    }
}
