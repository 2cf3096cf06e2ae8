/*
 * Sort setting made of an order value, a field name and SortBy text; Statistic.ParseSort builds
 * one from JSON.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Runtime.Serialization;

    public class SortItem
    {
        [DataMember]
        public int SortOrder { get; set; }

        [DataMember]
        public string SortField { get; set; }

        [DataMember]
        public string SortBy { get; set; }
    }
}
