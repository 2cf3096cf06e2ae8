/*
 * ExternalForm describes a form definition, with its header and footer attachments, template,
 * field list, language, date format and colour. ExternalFormsData bundles one such form with the
 * main configuration, the resolved header and footer attachments, the full template and a list of
 * draft items.
 */
#region Using directives

using System.Collections.Generic;

using SelraNia.Common.Entities;
using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Resources;

using SelraNia.Shared.Web.Common.Helpers;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	#region ExternalFormsData

	public class ExternalFormsData
	{
		public MainConfig Config { get; set; }
		public ExternalForm Form { get; set; }
		public Attachment Header { get; set; }
		public Attachment Footer { get; set; }
		public FullTemplate Template { get; set; }
		public List<Item> DraftItemsList { get; set; }

		/// <summary>
		/// Only DraftItemsList is created here, so it starts empty; every other member stays null
		/// until set.
		/// </summary>
		public ExternalFormsData()
		{
			DraftItemsList = new List<Item>();
		}
	}

	#endregion

	#region ExternalForm

	public class ExternalForm
	{
		public long FormID { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public IDNameItem CreateBy { get; set; }
		public IDNameItem Header { get; set; }
		public IDNameItem Footer { get; set; }
		public long TemplateID { get; set; }
		public string EditorField { get; set; }
		public List<string> Fields { get; set; }
		public bool Active { get; set; }
		public string Link { get; set; }
		public string Language { get; set; }
		public string DateFormat { get; set; }
		public string BackgroundColor { get; set; }

		/// <summary>
		/// FormID starts at -1, and CreateBy and Fields start as empty objects; Header, Footer and
		/// the string settings stay null.
		/// </summary>
		public ExternalForm()
		{
			FormID = -1;
			CreateBy = new IDNameItem();
			Fields = new List<string>();
		}
	}

	#endregion
}
