/*
 * Empty subclass of KeyValue, exported as a TypeScript class.
 */
#region Using directives


using SelraNia.Common.Entities;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[TypeLite.TsClass()]
	public class KeyValueItem : KeyValue
	{
		public KeyValueItem()
		{
		}
	}
}
