/*
 * Small document types built around ItemBase, the header that Item extends, holding DocID,
 * subject, template, reference, creator, status and document type. AddToParentData carries a
 * parent item, a sub item and a distribute flag. The IDNameItem subclasses add a nested inner
 * item, an access right or a status. ItemAdditionalData and ItemUniqueData are flat views of one
 * document's settings and of its creator, delegate, sender and template ids with their names.
 */
#region Using directives

using System;
using System.Runtime.Serialization;

using SelraNia.Common.Entities;
using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class AddToParentData
	{
		public ItemBase ParentItem { get; set; }
		public ItemBase SubItem { get; set; }

		public bool Distribute { get; set; }

		/// <summary>
		/// The empty constructor lets a serializer build the object; the second one sets all three
		/// members at once.
		/// </summary>
		public AddToParentData()
		{
		}
		public AddToParentData(ItemBase parentItem, ItemBase subItem, bool distribute)
		{
			ParentItem = parentItem;
			SubItem = subItem;
			Distribute = distribute;
		}
	}

	[Serializable]
	[TypeLite.TsClass()]
	[DataContract()]
	public class IDNameItemNested : IDNameItem
	{
		/// <summary>
		/// Inner has no DataMember attribute while the class is a DataContract, so data contract
		/// serialization leaves it out.
		/// </summary>
		public IDNameItem Inner { get; set; } = null;
	}

	[Serializable]
	[TypeLite.TsClass()]
	[DataContract()]
	public class IDNameItemWithAccessRight : IDNameItem
	{
		[DataMember()]
		public int AccessRight { get; set; }

		/// <summary>
		/// The parameterless constructor leaves AccessRight at 0; the other passes the id and name
		/// to the IDNameItem constructor.
		/// </summary>
		public IDNameItemWithAccessRight() { }
		public IDNameItemWithAccessRight(long id, string name, int accessRight) : base(id, name)
		{
			AccessRight = accessRight;
		}
	}

	[Serializable]
	[TypeLite.TsClass()]
	[DataContract()]
	public class IDNameItemWithStatus : IDNameItem
	{
		[DataMember()]
		public int Status { get; set; }
	}

	public class ItemAdditionalData
	{
		[DataMember()]
		public long DocID { get; set; }
		[DataMember()]
		public FlowType FlowType { get; set; }
		[DataMember()]
		public SplitItem SplitToRecipients { get; set; }
		[DataMember()]
		public bool IsQuickDoc { get; set; }
	}

	[Serializable]
	[DataContract()]
	public class ItemBase
	{
		[DataMember()]
		public long DocID { get; set; }
		[DataMember()]
		public string Subject { get; set; }
		[DataMember()]
		public IDNameItem Template { get; set; }
		[DataMember()]
		public string Reference { get; set; }
		[DataMember()]
		public IDNameItem CreatedBy { get; set; }
		[DataMember()]
		public int Status { get; set; }
		[DataMember()]
		public int DocType { get; set; }
	}

	public class ItemUniqueData
	{
		[DataMember()]
		public long DocID { get; set; }
		[DataMember()]
		public long CreatedByID { get; set; }
		[DataMember()]
		public string CreatedBy { get; set; }
		[DataMember()]
		public long CreatedByDelegateID { get; set; }
		[DataMember()]
		public string CreatedByDelegate { get; set; }
		[DataMember()]
		public long FromID { get; set; }
		[DataMember()]
		public string From { get; set; }
		[DataMember()]
		public long TemplateID { get; set; }
		[DataMember()]
		public string TemplateName { get; set; }
	}
}
