/*
 * Maps rows of the _InfluencingTest table to an NPoco record with three string columns, where each
 * setter stores the value in its backing field and then calls MarkColumnModified with that
 * column's name so the base record notes the change.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[ExplicitColumns]
	[TableName("_InfluencingTest")]
	public class _InfluencingTest : Record<_InfluencingTest>  
	{
		private string _Influencing;
		[Column]
		public string Influencing
		{ 
			get { return _Influencing;}
			set
			{ 
			    _Influencing=value;
				MarkColumnModified("Influencing");
			}
		}

		private string _Numerator;
		[Column]
		public string Numerator
		{ 
			get { return _Numerator;}
			set
			{ 
			    _Numerator=value;
				MarkColumnModified("Numerator");
			}
		}

		private string _RichText;
		[Column]
		public string RichText
		{ 
			get { return _RichText;}
			set
			{ 
			    _RichText=value;
				MarkColumnModified("RichText");
			}
		}

	}
	 
}
