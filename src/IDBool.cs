/*
 * Simple pair of a long ID and a boolean flag.
 */
#region Using directives


#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class IDBool
	{
		public long ID { get; set; }
		public bool Bool { get; set; }
	}
}
