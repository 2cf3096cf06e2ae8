/*
 * Grid column definition stored with a view. It is built either directly from values or from a
 * GridColumn whose field name can carry a custom field number.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;
using System.Runtime.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract]
    [TsClass]
    public class ColumnItem
    {

        [DataMember]
        public ColumnEnum Type { get; set; }

        [DataMember]
        public long FieldID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public long Width { get; set; }

        [DataMember]
        public bool ToOpenItem { get; set; }

        [DataMember]
        public int WrapTextHeader { get; set; }

        [DataMember]
        public int WrapTextValue { get; set; }

        public ColumnItem() { }

        /// <summary>
        /// The direct form always sets Type to ColumnEnum.Me, and the int width widens to the long
        /// Width.
        /// </summary>
        public ColumnItem(Int64 id, string name, int dataType, int width)
        {
            this.Type = ColumnEnum.Me;
            this.FieldID = id;
            this.Name = name;
            this.DataType = dataType;
            this.Width = width;
        }

        public ColumnItem(GridColumn gridColumn)
        {
            Int64 fieldID = -1;

            // For a field containing CF_, the first three characters are removed and the rest is
            // parsed, so "CF_42" gives FieldID 42. Without CF_, FieldID stays -1. A failed parse
            // sets it to 0, because TryParse resets its out value. gridColumn.field must not be
            // null.
            if (gridColumn.field.Contains("CF_"))
            {
                string number = gridColumn.field.Remove(0, 3);

                if (Int64.TryParse(number, out fieldID))
                {
                }
            }

            this.Type = ColumnEnum.Me;

            this.FieldID = fieldID;

            this.Name = gridColumn.name;

            this.DataType = gridColumn.DataType;

            this.Width = gridColumn.width;
        }
    }
}
