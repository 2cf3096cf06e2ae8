/*
 * Data contract carrying a title, a total count, chart rows, status-chart rows and grid rows for
 * one result.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class TaskData
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public int Total { get; set; }

        [DataMember]
        public List<ChartItem> ChartData { get; set; }

        [DataMember]
        public List<ChartItem> ChartStatusData { get; set; }

        [DataMember]
        public List<Item> GridData { get; set; }

        /// <summary>
        /// All three lists start empty, so callers on a new instance can add rows without null
        /// checks.
        /// </summary>
        public TaskData()
        {
            this.ChartData = new List<ChartItem>();
            this.ChartStatusData = new List<ChartItem>();
            this.GridData = new List<Item>();
        }
    }
}
