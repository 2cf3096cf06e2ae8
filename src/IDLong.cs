/*
 * Simple pair of a long ID and a long value.
 */
#region Using directives


#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class IDLong
	{
		public long ID { get; set; }
		public long Value { get; set; }
	}
}
