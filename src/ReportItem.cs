/*
 * Report entry that adds no members to its IDNameItem base.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ReportItem : IDNameItem
    {
    }
}
