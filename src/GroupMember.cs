/*
 * GroupMember links a member to a group. RoleID is not stored; it is derived from the Role caption
 * text.
 */
using SelraNia.Shared.Web.Resources;
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    [DataContract]
    public class GroupMember 
    {
        [DataMember]
        public Int64 GroupID { get; set; }
        [DataMember]
        public Int64 MemberID { get; set; }
        [DataMember]
        public string MemberName { get; set; }

        /// <summary>
        /// Reading gives 1 when Role equals the Manager caption and 4 for any other text. Writing 1
        /// sets the Manager caption, and any other value sets Regular. So writing 2 and then
        /// reading returns 4.
        /// </summary>
        [DataMember]
        public Int64 RoleID
        {
            get
            {
                return this.Role == WebCaptions.Manager ? 1 : 4;
            }
            set
            {
                this.Role = value == 1 ? WebCaptions.Manager : WebCaptions.Regular;
            }
        }

        [DataMember]
        public string Role { get; set; }
    }
}
