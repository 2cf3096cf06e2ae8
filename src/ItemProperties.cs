/*
 * Folder placement of a document, by folder id and name, with a nullable grid parent id.
 */
#region Using directives

using System.Runtime.Serialization;

using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class ItemProperties
	{
		[DataMember()]
		public long DocID { get; set; }
		[DataMember()]
		public long FolderID { get; set; }
		[DataMember()]
		public string FolderName { get; set; }
		[DataMember()]
		public long? GridParentID { get; set; }
	}
}
