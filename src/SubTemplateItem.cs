/*
 * Pairs a template ID with one sub-template ID.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    public class SubTemplateItem
    {
        public long TemplateID { get; set; }

        public long SubTemplateID { get; set; }
    }
}
