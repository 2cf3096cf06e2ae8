/*
 * Extends ABTemplateRight with PrincipalName, which NPoco reads from results but never writes, and
 * IsNew, which NPoco ignores.
 */
using SelraNia.Shared.Web.Common.Entities.TopSql;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    public class TemplateRight : ABTemplateRight
    {
        [ResultColumn]
        public string PrincipalName { get; set; }

        [Ignore]
        public bool IsNew { get; set; }
    }
}
