/*
 * Data contract that pairs a template, given by TemplateID and TemplateName, with one attachment,
 * given by AttachID and AttachName; all four members are serialized.
 */
#region Using directives

using System.Web;
using System.Runtime.Serialization;

using HtmlAgilityPack;

using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Common.Types;
using System.Web.Script.Serialization;
using SelraNia.Common.Entities;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[DataContract()]
	public class DotTemplates
	{
		[DataMember()]
		public long TemplateID { get; set; }
		[DataMember()]
		public long AttachID { get; set; }
		[DataMember()]
		public string TemplateName { get; set; }
		[DataMember()]
		public string AttachName { get; set; }
	}
}
