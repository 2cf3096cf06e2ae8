/*
 * Holds a saved grid state: period, document type, delegate, template, date range, last-days count
 * and per-column sizes. It converts to and from JSON through JSONHelper. ToString and FromJson
 * build the same fastJSON parameter set, so text written by one is read back by the other with the
 * same options.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System;
    using System.Collections.Generic;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Helpers;
    using fastJSON;

    public class SaveItem
    {
        public PeriodEnum Period { get; set; }

        public DocTypes DocType { get; set; }

        public long DelegateID { get; set; }

        public long TemplateID { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int LastXDays { get; set; }

        public Dictionary<string, SlickColumn> ColumnsSizes { get; set; }

        /// <summary>
        /// New instances start at this year and tasks, with both IDs at -1 and an empty column map,
        /// so ColumnsSizes is not null on a fresh item.
        /// </summary>
        public SaveItem()
        {
            this.Period = PeriodEnum.ThisYear;

            this.DocType = DocTypes.Tasks;

            this.DelegateID = -1;

            this.TemplateID = -1;

            this.ColumnsSizes = new Dictionary<string, SlickColumn>();
        }

        /// <summary>
        /// Returns the JSON form instead of the type name, so logging or concatenating an item
        /// yields its full serialized state.
        /// </summary>
        public override string ToString()
        {
            JSONParameters parameters = new JSONParameters
            {
                UseUTCDateTime = false,
                UseEscapedUnicode = false,
                ShowReadOnlyProperties = true,
                UseExtensions = false,
                UseFastGuid = false
            };

            return JSONHelper.ToJSON(this, parameters);
        }

        public static SaveItem FromJson(string JSON)
        {
            JSONParameters parameters = new JSONParameters
            {
                UseUTCDateTime = false,
                UseEscapedUnicode = false,
                ShowReadOnlyProperties = true,
                UseExtensions = false,
                UseFastGuid = false
            };

            return JSONHelper.ToObject<SaveItem>(JSON, parameters);
        }
    }
}
