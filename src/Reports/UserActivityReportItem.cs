/*
 * Forms one row of a user activity report: the principal, the button and document involved, start
 * and end times, and three float measures named Duration, SLA and Difference.
 */
using System;
using System.Runtime.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    [DataContract]
    [TsClass]
    public class UserActivityReportItem
    {
        [DataMember]
        public long PrincipalID { get; set; }

        [DataMember]
        public string PrincipalName { get; set; }

        [DataMember]
        public long ButtonID { get; set; }

        [DataMember]
        public string ButtonName { get; set; }

        [DataMember]
        public long DocID { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// These three floats are stored independently; nothing in this class derives one from
        /// another.
        /// </summary>
        [DataMember]
        public float Duration { get; set; }

        [DataMember]
        public float SLA { get; set; }

        [DataMember]
        public float Difference { get; set; }
    }
}
