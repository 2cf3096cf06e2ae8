/*
 * Pairs a document ID with an optional scheduled date; a null ScheduledTo means no date is set.
 */
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract()]
    public class ViewScheduledToData
    {
        [DataMember()]
        public Int64 DocID { get; set; }

        [DataMember()]
        public DateTime? ScheduledTo { get; set; }
    }
}
