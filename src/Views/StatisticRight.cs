/*
 * Grants one member an access right on a statistic, with a role caption derived from that right.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Resources;
using System;
using System.Runtime.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract]
    [TsClass]
    public class StatisticRight
    {
        [DataMember]
        public long StatisticID { get; set; }

        [DataMember]
        public long MemberID { get; set; }

        [DataMember]
        public string MemberName { get; set; }

        [DataMember]
        public int AccessRight { get; set; }

        [DataMember]
        public string Role
        {
            get
            {
                // Only AccessRight 1 maps to the Manager caption; any other value, such as 0 or 2,
                // shows Regular. Both captions come from WebCaptions resources.
                return AccessRight == 1 ? WebCaptions.Manager : WebCaptions.Regular;
            }
        }
    }
}
