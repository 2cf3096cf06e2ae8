/*
 * Flat record of one feature use: the subdomains, department, feature description, principal name,
 * client and server version strings, the date of use and two free text fields.
 */
#region Using directives

using System;

using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class FeatureUsageItem
	{
		public string SubDomains { get; set; }
		public string Department { get; set; }
		public string FeatureCodeDesc { get; set; }
		public string PrincipalName { get; set; }
		public string ClientVersion { get; set; }
		public string ServerVersion { get; set; }
		public DateTime UsageDate { get; set; }
		public string Details { get; set; }
		public string Data { get; set; }
	}
}
