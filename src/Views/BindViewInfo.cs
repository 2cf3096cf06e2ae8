/*
 * Carries one DocID, a ViewID and a list of further DocIDs.
 */
namespace SelraNia.Shared.Web.Common.Entities.Views
{
    using System.Collections.Generic;

    public class BindViewInfo
    {
        public long DocID { get; set; }

        public long ViewID { get; set; }

        public List<long> DocIDs { get; set; }
    }
}
