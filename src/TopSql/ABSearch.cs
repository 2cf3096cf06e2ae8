/*
 * Maps one row of the ABSearches table, keyed by SearchID, for NPoco through the Record base. Each
 * property setter stores its value and then calls MarkColumnModified with its column name, so that
 * the parameterless Update writes back only the columns changed since the row was loaded. On an
 * instance built with new rather than loaded, the mark does nothing and Update writes every
 * column.
 */
using System;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABSearches")]
	[PrimaryKey("SearchID")]
	[ExplicitColumns]
	public class ABSearch : SelraNiaDB.Record<ABSearch>  
	{
        private long _SearchID;
        [Column]
		public long SearchID
		{
			get { return _SearchID; }
			set
			{
				// The value is stored before the column is marked; the string passed must equal
				// the column name, since Update hands these names to NPoco as the columns to
				// write.
				_SearchID = value;
				MarkColumnModified("SearchID");
			}
		}

        private int _TStamp;
        [Column]
		public int TStamp
		{
			get { return _TStamp; }
			set
			{
				_TStamp = value;
				MarkColumnModified("TStamp");
			}
		}

        private string _SearchName;
        [Column]
		public string SearchName
		{
			get { return _SearchName; }
			set
			{
				_SearchName = value;
				MarkColumnModified("SearchName");
			}
		}

        private string _ABQL;
        [Column]
		public string ABQL
		{
			get { return _ABQL; }
			set
			{
				_ABQL = value;
				MarkColumnModified("ABQL");
			}
		}

        private long _CreatedBy;
        [Column]
		public long CreatedBy
		{
			get { return _CreatedBy; }
			set
			{
				_CreatedBy = value;
				MarkColumnModified("CreatedBy");
			}
		}

        /// <summary>
        /// Nullable, so a null value here is written as a database NULL.
        /// </summary>
        private long? _CreatedByDelegate;
        [Column]
		public long? CreatedByDelegate
		{
			get { return _CreatedByDelegate; }
			set
			{
				_CreatedByDelegate = value;
				MarkColumnModified("CreatedByDelegate");
			}
		}

        private int _SearchType;
        [Column]
		public int SearchType
		{
			get { return _SearchType; }
			set
			{
				_SearchType = value;
				MarkColumnModified("SearchType");
			}
		}

        private DateTime _CreatedOn;
        [Column]
		public DateTime CreatedOn
		{
			get { return _CreatedOn; }
			set
			{
				_CreatedOn = value;
				MarkColumnModified("CreatedOn");
			}
		}

        private long _OwnerID;
        [Column]
		public long OwnerID
		{
			get { return _OwnerID; }
			set
			{
				_OwnerID = value;
				MarkColumnModified("OwnerID");
			}
		}

        private int? _CrossData;
        [Column]
		public int? CrossData
		{
			get { return _CrossData; }
			set
			{
				_CrossData = value;
				MarkColumnModified("CrossData");
			}
		}
	}
}
