/*
 * Presents a monitored principal's current and previous status as plain integers with their
 * durations as strings; every string starts empty and every status at 0, so none is null when
 * built in code.
 */
using System.Runtime.Serialization;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    [DataContract]
    [TsClass]
    public class MonitoredUserStatus
    {
        [DataMember]
        public long PrincipalID { get; set; }

        [DataMember]
        public string PrincipalName { get; set; } = "";

        [DataMember]
        public string CurrentStatusDuration { get; set; } = "";

        [DataMember]
        public string PreviousStatusDuration { get; set; } = "";

        [DataMember]
        public int CurrentStatus { get; set; } = 0;

        [DataMember]
        public int PreviousStatus { get; set; } = 0;
    }
}
