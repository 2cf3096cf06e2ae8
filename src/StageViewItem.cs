/*
 * Reference to a view or statistic by ID, with IsSolutionsOnly false unless set; StageItem keeps
 * its Views and Statistics as lists of these.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Runtime.Serialization;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using TypeLite;

    [TsClass]
    [DataContract]
    public class StageViewItem
    {
        public StageViewItem()
        {
            this.IsSolutionsOnly = false;
        }

        [DataMember]
        public long ID { get; set; }

        [DataMember]
        public bool IsSolutionsOnly { get; set; }
    }
}
