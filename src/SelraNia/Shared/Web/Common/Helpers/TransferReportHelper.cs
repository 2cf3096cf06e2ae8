/*
 * Three callback signatures: one renders an activity against template fields, an item and a
 * principal, one renders it using two long-keyed string dictionaries, and one collects principal
 * and doc IDs.
 */
namespace SelraNia.Shared.Web.Common.Helpers
{
    using System.Collections.Generic;
    using SelraNia.Common.Entities;
    using SelraNia.Common.ExitPoints;
    using SelraNia.Shared.Web.Common.Entities;
    using SelraNia.Shared.Web.Common.Entities.Admin;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Entities.Templates;

    public delegate void RenderActivity(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal);
    public delegate void RenderParams(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs);
    /// <summary>
    /// Both sets are passed by ref, so a handler may add IDs or replace either set outright.
    /// </summary>
    public delegate void GetAdditionalDataForActivity(Activity activity, ref HashSet<long> principalIDs, ref HashSet<long> docIDs);
}
