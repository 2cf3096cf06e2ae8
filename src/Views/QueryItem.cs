/*
 * Holds the criteria and layout options for a view query: date range, document type, ID, role and
 * status filters, groupings, two sort levels, free conditions, archive choice, and limits on
 * updates and comments. The parameterless constructor starts most lists empty; the full
 * constructor copies most of the lists it is given. The String properties turn filter lists into
 * comma-separated text and return null for a missing or empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SelraNia.Shared.Web.Common.Entities.Enums;
using TypeLite;
using System.Linq;
using SelraNia.Common.Entities;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable()]
    [DataContract()]
    [TsClass()]
    public class QueryItem
    {
        /// <summary>
        /// Required to support copy item methods 
        /// </summary>
        [DataMember]
        public bool IgnorePermissions { get; set; } = false;

        [DataMember]
        public DateRange DateRange { get; set; }

        [DataMember]
        public DocTypes DocType { get; set; }

        [DataMember]
        public List<long> Employees { get; set; }

        [DataMember]
        public List<long> Types { get; set; }

        [DataMember]
        public List<string> UserRoles { get; set; }

        [DataMember]
        public List<int> Statuses { get; set; }

        [DataMember]
        public List<GroupingItem> Grouping { get; set; }

        [DataMember]
        public List<string> Sort { get; set; }

        [DataMember]
        public int SortOrder { get; set; }

        [DataMember]
        public List<string> SecondarySort { get; set; }

        [DataMember]
        public int SecondarySortOrder { get; set; }

        [DataMember]
        public List<ConditionBase> Conditions { get; set; }

        [DataMember]
        public ArchiveEnum ShowArchived { get; set; }

        [DataMember]
        public string ArchiveDB { get; set; } = "";

        [DataMember]
        public string SearchStr { get; set; }

        [DataMember]
        public PageOrientationEnum PageOrientation { get; set; }

        //Limit the number of view updates
        [DataMember]
        public int LimitUpdates { get; set; }

        //Limit the number of view comments
        [DataMember]
        public int LimitComments { get; set; }

        [DataMember]
        public int ExportRequiredFields { get; set; }

        [DataMember]
        public bool ViewItemsNotRead { get; set; } = false;

        [DataMember]
        public bool DefaltView { get; set; } = false;

        [DataMember]
        public List<FieldProperties> FieldsProperties { get; set; }

        [DataMember]
        public List<ColumnItem> Filters { get; set; }

        [DataMember]
        public long TOPX { get; set; } = -1;

        /// <summary>
        /// Has no DataMember attribute, so it is left out of data-contract serialization of this
        /// class.
        /// </summary>
        public List<ColumnItem> InfluentialFields { get; set; }

        /// <summary>
        /// Starts every list except Filters and InfluentialFields empty, so callers can add to them
        /// without null checks; both sort orders start at 1.
        /// </summary>
        public QueryItem()
        {
            DateRange = new DateRange();
            DocType = DocTypes.Tasks;
            Employees = new List<long>();
            Types = new List<long>();
            Statuses = new List<int>();
            Grouping = new List<GroupingItem>();
            Sort = new List<string>();
            SortOrder = 1;
            SecondarySort = new List<string>();
            SecondarySortOrder = 1;
            Conditions = new List<ConditionBase>();
            ShowArchived = ArchiveEnum.None;
            UserRoles = new List<string>();
            PageOrientation = PageOrientationEnum.Portrait;
            LimitUpdates = 0;
            LimitComments = 0;
            FieldsProperties = new List<FieldProperties>();
            // This second assignment replaces the Tasks value set above, so a new QueryItem has
            // DocType All.
            DocType = DocTypes.All;
        }

        /// <summary>
        /// The delegates argument fills Employees. Lists passed for delegates, types, statuses,
        /// grouping, sort, secondarySort and conditions are copied, so later changes by the caller
        /// do not reach this object, and a null one throws ArgumentNullException. userRoles and
        /// fieldsProperties are stored as given, so they may be null or shared.
        /// </summary>
        public QueryItem(DateRange dateRange, DocTypes docType, List<long> delegates, List<long> types, List<int> statuses, List<string> userRoles,
            List<GroupingItem> grouping, List<string> sort, int sortOrder, List<string> secondarySort, int secondarySortOrder, List<ConditionBase> conditions, bool showArchived = false, PageOrientationEnum orientation = PageOrientationEnum.Portrait, List<FieldProperties> fieldsProperties = null, int limitUpdates = 0 , int limitComments = 0)
        {
            DateRange = dateRange;
            DocType = docType;
            Employees = new List<long>(delegates);
            Types = new List<long>(types);
            Statuses = new List<int>(statuses);
            Grouping = new List<GroupingItem>(grouping);
            Sort = new List<string>(sort);
            SortOrder = sortOrder;
            SecondarySort = new List<string>(secondarySort);
            SecondarySortOrder = secondarySortOrder;
            Conditions = new List<ConditionBase>(conditions);
            // True maps to ArchiveEnum.All and false to None; no other archive value can be chosen
            // through this constructor.
            ShowArchived = showArchived ? ArchiveEnum.All : ArchiveEnum.None;
            UserRoles = userRoles;
            PageOrientation = orientation;
            LimitUpdates = limitUpdates;
            LimitComments = limitComments;
            FieldsProperties = fieldsProperties;
        }

        /// <summary>
        /// XmlIgnore keeps these derived, read-only strings out of XML; they carry no DataMember
        /// either.
        /// </summary>
        [XmlIgnore]
        public string StringStatuses
        {
            get
            {
                // Null or empty gives null rather than an empty string; [1, 3, 7] gives "1,3,7".
                if (((Statuses == null) || (Statuses.Count <= 0)))
                {
                    return null;
                }
                return string.Join(",", Statuses.Select(status => status.ToString()).ToArray());
            }
        }

        [XmlIgnore]
        public string StringUserRoles
        {
            get
            {
                if (UserRoles == null)
                    return null;

                // Reached only with a non-null list, so an empty list also gives null; ["a", "b"]
                // gives "a,b".
                if (UserRoles != null && UserRoles.Count <= 0)
                    return null;

                return String.Join(",", UserRoles.ToArray());
            }
        }

        [XmlIgnore]
        public string StringTypes
        {
            get
            {
                if (Types == null || Types.Count <= 0)
                {
                    return null;
                }
                else
                {
                    // Only the first entry is checked: [-1, 5] gives null, while [5, -1] gives
                    // "5,-1".
                    if (Types[0] == -1)
                    {
                        return null;
                    }
                    return string.Join(",", Types.Select(type => type.ToString()).ToArray());
                }
            }
        }
    }
}
