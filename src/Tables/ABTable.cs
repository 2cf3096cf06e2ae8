/*
 * Holds one table of a given TableTypeEnum: column names, rows of any TableItemBase subtype, and
 * grid rows of Item.
 */
using System;
using System.Collections.Generic;
using SelraNia.Shared.Web.Common.Entities.Enums;

namespace SelraNia.Shared.Web.Common.Entities.Tables {
    [Serializable]
    public class ABTable {
        public TableTypeEnum Type { get; set; }
        public string FieldName { get; set; }
        public List<string> Columns { get; set; }
        public List<TableItemBase> Table { get; set; }
        public List<Item> GridData { get; set; }

        /// <summary>
        /// The three lists start empty so rows and columns can be appended at once; Type and
        /// FieldName stay unset.
        /// </summary>
        public ABTable() {
            Columns = new List<string>();
            Table = new List<TableItemBase>();
            GridData = new List<Item>();
        }
    }
}
