/*
 * Holds one raw activity record: principal, delegate, document, button, action name and data,
 * creation time and principal name, plus a work week in both JSON text and object form.
 */
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    [DataContract]
    public class UserActivityReportRawData
    {
        [DataMember]
        public long PrincipalID { get; set; }

        [DataMember]
        public long DelegateID { get; set; }

        [DataMember]
        public long DocID { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public long ButtonID { get; set; }

        [DataMember]
        public string ActionName { get; set; }

        [DataMember]
        public string ActionData { get; set; }

        [DataMember]
        public string PrincipalName { get; set; }
        
       /// <summary>
       /// WorkWeekJSON and WorkWeek are separate members; nothing here keeps them in step.
       /// </summary>
       [DataMember]
        public string WorkWeekJSON { get; set; }

        [DataMember]
        public WorkWeek WorkWeek { get; set; }
    }
}
