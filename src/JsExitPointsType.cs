/*
 * A named exit point with the script names and script paths attached to it; both lists start
 * empty.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[TypeLite.TsClass()]
	public class JsExitPointsType
	{
		public string Name { get; set; }
		public List<string> ScriptsNames { get; set; } = new List<string>();
		public List<string> ScriptsPaths { get; set; } = new List<string>();
	}
}
