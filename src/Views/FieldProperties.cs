/*
 * Describes one field's display settings within a view query: ID, name, a title per language,
 * width, type, and an aggregate with its titles. The initial values stand until set: FieldID -1,
 * an empty Name, null titles, zero width, no aggregate and ColumnEnum.Me as the type.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Resources;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    public class FieldProperties
    {
        [DataMember]
        public long FieldID { get; set; } = -1;

        [DataMember]
        public string Name { get; set; } = "";

        [DataMember]
        public string EnglishTitle { get; set; } = null;

        [DataMember]
        public string HebrewTitle { get; set; } = null;

        [DataMember]
        public float Width { get; set; } = 0;

        [DataMember]
        public AggregateTypeEnum AggregateType { get; set; } = AggregateTypeEnum.None;

        [DataMember]
        public string HebrewAggregateTitle { get; set; } = "";

        [DataMember]
        public string EnglishAggregateTitle { get; set; } = "";

        [DataMember]
        public ColumnEnum Type { get; set; } = ColumnEnum.Me;
    }
}
