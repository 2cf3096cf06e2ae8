/*
 * Pairs a principal's ID and name with a current and a previous status, each with its start time;
 * all four are nullable, so a missing status or time stays null rather than zero.
 */
using System;
using System.Runtime.Serialization;
using SelraNia.Shared.Web.Common.Entities.TopSql;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    [Serializable]
    [DataContract]
    public class ABPrincipalMonitorWithName
    {
        [DataMember]
        public long PrincipalID { get; set; }

        [DataMember]
        public string PrincipalName { get; set; }

        [DataMember]
        public int? CurrentStatus { get; set; }

        [DataMember]
        public DateTime? CurrentStartTime { get; set; }

        [DataMember]
        public int? PrevStatus { get; set; }

        [DataMember]
        public DateTime? PrevStartTime { get; set; }
    }
}
