/*
 * Holds a document's JSON text with its DocID and timestamp.
 */
#region Using directives


#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class ItemCache
	{
		public long DocID { get; set; }
		public long TStamp { get; set; }
		public string Json { get; set; }
	}
}
