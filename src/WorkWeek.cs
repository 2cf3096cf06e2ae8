/*
 * Holds a work week as a WorkDays text plus a list of WorkHours, each a from and to time stored as
 * text.
 */
using SelraNia.Shared.Web.Common.Helpers;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    public class WorkWeek
    {
        [DataMember]
        public string WorkDays { get; set; }
        [DataMember]
        public List<WorkHours> WorkHours { get; set; }

        public WorkWeek()
        {
            WorkHours = new List<SelraNia.Shared.Web.Common.Entities.WorkHours>();
        }
    }

    public class WorkHours
    {
        public string FromHour;
        public string ToHour;

        /// <summary>
        /// The default spans the whole day, "00:00" to "23:59"; the other constructor stores its
        /// arguments without checking their format.
        /// </summary>
        public WorkHours()
        {
            FromHour = "00:00";
            ToHour = "23:59";
        }

        public WorkHours(string fromHour, string toHour)
        {
            FromHour = fromHour;
            ToHour = toHour;
        }
    }
}
