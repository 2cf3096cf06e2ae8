/*
 * Column description whose lower-case property names become the key names when it is serialized by
 * property name.
 */
using System;
using System.Web;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    public class GridColumn
    {
        public string id { get; set; }

        public string name { get; set; }

        public string field { get; set; }

        public long width { get; set; }

        public int DataType { get; set; }
    }
}
