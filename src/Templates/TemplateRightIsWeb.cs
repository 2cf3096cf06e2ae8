/*
 * An ABTemplateRight with an added IsWeb boolean.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using Entities.TopSql;
    using System;

    public class TemplateRightIsWeb : ABTemplateRight
    {
        public Boolean IsWeb { get; set; }
    }
}
