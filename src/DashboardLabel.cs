/*
 * NPoco record for the ABDashboardLabels table, holding one label text for each language key and
 * label key; the two keys together form the primary key, and the caller supplies them because they
 * are not auto-incremented.
 */
#region Using directives


using NPoco;

using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.TopSql;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[TableName("ABDashboardLabels")]
	[PrimaryKey("LangKey,LabelKey", AutoIncrement = false)]
	[ExplicitColumns]
	public class DashboardLabel : SelraNiaDB.Record<ABDashboardLabel>
	{
		private string _LangKey;
		[Column]
		public string LangKey
		{
			get
			{
				return _LangKey;
			}
			// Every setter stores the value and then calls MarkColumnModified with its column
			// name, so the record tracks which columns changed.
			set
			{
				_LangKey = value;
				MarkColumnModified("LangKey");
			}
		}
		private string _LabelKey;
		[Column]
		public string LabelKey
		{
			get
			{
				return _LabelKey;
			}
			set
			{
				_LabelKey = value;
				MarkColumnModified("LabelKey");
			}
		}
		private string _Value;
		[Column]
		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				MarkColumnModified("Value");
			}
		}
	}
}
