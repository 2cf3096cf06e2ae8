/*
 * A saved view: its name, owner, visibility flags, query and column list, plus QueryJSON and
 * ColumnsJSON as string forms of Query and Columns. Serialize fills the two strings from the
 * objects. Deserialize rebuilds the objects from the strings and then clears the strings, so the
 * strings hold data only between the two calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Common.Entities.Enums;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable()]
    [DataContract()]
    [TsClass()]
    public class ViewItem
    {
        [DataMember()]
        public Int64 ViewID { get; set; }

        [DataMember()]
        public string Name { get; set; }

        [DataMember()]
        public Int64 CreatedBy { get; set; }

        [DataMember()]
        public DateTime CreatedOn { get; set; }

        [DataMember()]
        public bool IsPublic { get; set; }

        [DataMember()]
        public bool Active { get; set; }

        [DataMember()]
        public QueryItem Query { get; set; }

        [DataMember()]
        public List<string> TrackedFieldIDs { get; set; } = new List<string>();

        [DataMember()]
        public List<ColumnItem> Columns { get; set; }

        [DataMember()]
        public bool IsFavorite { get; set; }

        [DataMember()]
        public bool IsCopyItems { get; set; }

        [DataMember()]
        public CopyItemsTypeEnum CopyItemsType { get; set; }

        [DataMember()]
        public SectionEnum Section { get; set; }

        [DataMember()]
        public bool IsSolutionsOnly { get; set; }

        [DataMember()]
        public string Lang { get; set; }

        // current row version marker - a sequential number 
        [DataMember()]
        public int TStamp { get; set; }



        [XmlIgnore]
        public string QueryJSON { get; set; }

        [XmlIgnore]
        public string ColumnsJSON { get; set; }

        /// <summary>
        /// CreatedBy and CreatedOn keep their default values here, unlike the other constructor,
        /// which sets the owner and stamps local time.
        /// </summary>
        public ViewItem()
        {
            ViewID = -1;
            IsPublic = true;
            IsFavorite = true;
            Active = true;
            Query = new QueryItem();
            Columns = new List<ColumnItem>();
        }


        public ViewItem(Int64 principalId, string name, bool isPublic, QueryItem query, List<ColumnItem> columns)
        {
            ViewID = -1;
            CreatedBy = principalId;
            Name = name;
            IsPublic = isPublic;
            IsFavorite = true;
            Active = true;
            Query = query;
            // Columns is copied but query is kept by reference, so later edits to the caller's
            // QueryItem show up in this view; null columns throw ArgumentNullException.
            Columns = new List<ColumnItem>(columns);
            CreatedOn = DateTime.Now;
        }

        public void Serialize()
        {
            // Name is changed in place: each straight double quote becomes a typographic closing
            // quote, so My "best" view becomes My ”best” view. Name must be non-null or Replace
            // throws.
            this.Name = this.Name.Replace("\"", "”");
            // Clearing both strings first means a failure in ToJSON leaves empty strings rather
            // than JSON from an earlier call.
            QueryJSON = ColumnsJSON = String.Empty;
            QueryJSON = JSONHelper.ToJSON(Query);
            ColumnsJSON = JSONHelper.ToJSON(Columns);

        }

        public void Deserialize()
        {
            // Runs only when at least one string has content; with both null or empty, Query and
            // Columns are left untouched and the strings are not cleared.
            if ((!string.IsNullOrEmpty(QueryJSON)) || (!string.IsNullOrEmpty(ColumnsJSON)))
            {
                // Replace the old assembly reference
                QueryJSON = QueryJSON?.Replace("SelraNia.Dashboard.Data", "SelraNia.Dashboard.Common");
                ColumnsJSON = ColumnsJSON?.Replace("SelraNia.Dashboard.Data", "SelraNia.Dashboard.Common");
                // Renames a key ID to FieldID only where a comma precedes it, so an ID that opens
                // an object is left as is; this applies to every object in the column text.
                ColumnsJSON = ColumnsJSON?.Replace(",\"ID\":", ",\"FieldID\":");

                // An empty string leaves the existing Query or Columns in place.
                if (!string.IsNullOrWhiteSpace(QueryJSON))
                {
                    Query = JSONHelper.ToObject<QueryItem>(QueryJSON);
                }
                if (!string.IsNullOrWhiteSpace(ColumnsJSON))
                {
                    Columns = JSONHelper.ToObject<List<ColumnItem>>(ColumnsJSON);
                }

                // Both strings are cleared, including a whitespace-only one that was skipped
                // above.
                QueryJSON = null;
                ColumnsJSON = null;
            }
        }
    }
}
