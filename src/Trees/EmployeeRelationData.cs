/*
 * Extends IDNameItem with free-text Relation and Title strings.
 */
using SelraNia.Common.Entities;

namespace SelraNia.Shared.Web.Common.Entities.Trees
{
    public class EmployeeRelationData : IDNameItem
    {
        public string Relation { get; set; }

        public string Title { get; set; }
    }
}
