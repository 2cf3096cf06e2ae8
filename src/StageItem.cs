/*
 * Data contract and TypeScript class for a stage. It carries descriptive fields, a display mode
 * and the IDs of its tasks and meetings. Its views and statistics are StageViewItem lists, each
 * entry an ID with a solutions-only flag, and each list has a default ID. It also holds a default
 * view query and a dashboard.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Entities.Views;
    using TypeLite;

    [DataContract]
    [TsClass]
    public class StageItem
    {
        [DataMember]
        public long StageID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long CreatedBy { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int SortOrder { get; set; }

        [DataMember]
        public string Lang { get; set; }

        [DataMember]
        public DisplayEnum Display { get; set; }

        [DataMember]
        public List<long> Tasks { get; set; }

        [DataMember]
        public List<long> Meetings { get; set; }

        [DataMember]
        public List<StageViewItem> Views { get; set; }

        [DataMember]
        public List<StageViewItem> Statistics { get; set; }

        [DataMember]
        public long DefaultViewID { get; set; }

        [DataMember]
        public long DefaultStatisticID { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public QueryItem QueryDefaultView { get; set; }

        [DataMember]
        public DashboardItem Dashboard { get; set; }

        /// <summary>
        /// StageID, DefaultViewID and DefaultStatisticID start at -1, not 0, and all four lists
        /// start empty. QueryDefaultView and Dashboard stay null until assigned, so code reading
        /// them must handle null.
        /// </summary>
        public StageItem()
        {
            this.StageID = -1;

            this.Tasks = new List<long>();

            this.Meetings = new List<long>();

            this.Views = new List<StageViewItem>();

            this.Statistics = new List<StageViewItem>();

            this.DefaultViewID = -1;

            this.DefaultStatisticID = -1;
        }
    }
}
