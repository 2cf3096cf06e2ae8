/*
 * Input to set one field to a string value across the listed documents within one view.
 */
namespace SelraNia.Shared.Web.Common.Entities.Views
{
    using System.Collections.Generic;

    public class UpdateFieldInViewInfo
    {
        public long FieldId { get; set; }

        public string FieldValue { get; set; }

        public List<long> DocIDs { get; set; }

        public long ViewId { get; set; }
    }
}
