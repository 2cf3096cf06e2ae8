/*
 * Describes one login domain: its id, default and active flags, display and internal names,
 * database name and domain path.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
	public class LoginDomainItem
	{
		public long ID { get; set; }
		public bool IsDefault { get; set; }
		public bool IsActive { get; set; }
		public string DisplayName { get; set; }
		public string Name { get; set; }
		public string DBName { get; set; }
		public string DomainPath { get; set; }
	}
}
