/*
 * LightItem is a slimmer document form: where Item keeps name objects for the sender, creator
 * delegate and recipients, it keeps only their ids, and it uses lighter parent and field value
 * types. LightParentItem gives a parent document's id, type and template, with its field values in
 * a string-keyed dictionary. LightFieldValue and LightParentFieldValue each hold one field's key
 * and value, the first with a long FieldID and the second with a string one.
 * ParsedFieldValueProperties carries a single Elaborate string.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SelraNia.Shared.Web.Common.Entities.TopSql;

using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Common.Entities.Views;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[Serializable]
	[DataContract()]
	[TypeLite.TsClass()]
	public class LightItem
	{
		/// <summary>
		/// ChartType and Priority are nullable here, unlike their int counterparts in Item, so an
		/// absent value stays distinguishable from 0.
		/// </summary>
		[DataMember()]
		public int? ChartType { get; set; }
		[DataMember()]
		public long DocID { get; set; }
		[DataMember()]
		public string Subject { get; set; }
		[DataMember()]
		public long TemplateID { get; set; }
		[DataMember()]
		public string Reference { get; set; }

		[DataMember()]
		public int Status { get; set; }
		[DataMember()]
		public int DocType { get; set; }
		[DataMember()]
		public int OnTimeStatus { get; set; }

		[DataMember()]
		public string Description { get; set; }
		[DataMember()]
		public long FromID { get; set; }

		[DataMember()]
		public long CreatedByDelegateID { get; set; }

		[DataMember()]
		public List<long> TOIDs { get; set; }
		[DataMember()]
		public List<long> CCIDs { get; set; }

		[DataMember()]
		public DateTime? CreatedOn { get; set; }

		/// <summary>
		/// The backing field is what data contract serialization writes, so the setter's mapping
		/// applies only when code assigns StartDate.
		/// </summary>
		[DataMember()]
		private DateTime? startDate;
		public DateTime? StartDate
		{
			get { return startDate; }
			set
			{
				// A value equal to ConditionSqlHelper.MinSqlDate is stored as null, the same rule
				// Item uses.
				if (value == ConditionSqlHelper.MinSqlDate)
				{
					startDate = null;
				}
				else
				{
					startDate = value;
				}
			}
		}

		[DataMember()]
		private DateTime? dueDate;
		public DateTime? DueDate
		{
			get { return dueDate; }
			set
			{
				if (value == ConditionSqlHelper.MinSqlDate)
				{
					dueDate = null;
				}
				else
				{
					dueDate = value;
				}
			}
		}

		[DataMember()]
		public DateTime? EndDate { get; set; }

		[DataMember()]
		public int ItemStatus { get; set; }

		[DataMember()]
		public List<LightParentItem> ParentItems { get; set; }
		[DataMember()]
		public List<LightItem> SubItems { get; set; }

		[DataMember()]
		public string AppearsIn { get; set; }

		[DataMember()]
		public int? Priority { get; set; }
		[DataMember()]
		public List<LightFieldValue> FieldsValues { get; set; }

		[DataMember()]
		public DateTime? OriginalDueDate { get; set; }
		[DataMember()]
		public DateTime? ModifiedOn { get; set; }
		[DataMember()]
		public DateTime? PublishedDate { get; set; }

		[DataMember()]
		public Dictionary<string, string> Properties { get; set; }
		[DataMember()]
		public List<Attachment> Attachments { get; set; }
		[DataMember()]
		public bool IsRead { get; set; } = false;

		/// <summary>
		/// TemplateID starts at -1 and the three dates at the current local time; every list and
		/// the Properties dictionary stay null.
		/// </summary>
		public LightItem()
		{
			// defautlValue
			TemplateID = -1;
			CreatedOn = DateTime.Now;
			StartDate = DateTime.Now;
			DueDate = DateTime.Now;
		}


	}

	public class LightParentItem
	{
		[DataMember()]
		public long DocID { get; set; }
		[DataMember()]
		public int DocType { get; set; }
		[DataMember()]
		public long TemplateID { get; set; }
		[DataMember()]
		public Dictionary<string, LightParentFieldValue> Fields { get; set; }
	}

	public class LightFieldValue
	{
		[DataMember()]
		public long FieldID { get; set; }
		[DataMember()]
		public string Value { get; set; }
		[DataMember()]
		public string Key { get; set; }
	}

	public class LightParentFieldValue
	{
		[DataMember()]
		public string FieldID { get; set; }
		[DataMember()]
		public string Value { get; set; }
		[DataMember()]
		public string Key { get; set; }
	}

	[Serializable]
	[DataContract()]
	public class ParsedFieldValueProperties
	{
		[DataMember()]
		public string Elaborate { get; set; }
	}

}
