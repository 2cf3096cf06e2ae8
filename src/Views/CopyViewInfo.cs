/*
 * Carries the arguments for copying between two views: source and target view IDs, a field and a
 * lookup ID, an optional start date and the copy kind, all marked as data members.
 */
using System;
using System.Runtime.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract()]
    [TsClass()]
    public class CopyViewInfo
    {
        [DataMember()]
        public Int64 SourceViewID { get; set; }
        [DataMember()]
        public Int64 TargetViewID { get; set; }
        [DataMember()]
        public Int64 FieldID { get; set; }
        [DataMember()]
        public Int64 FieldTargetLookupID { get; set; }
        [DataMember()]
        public DateTime? StartDate { get; set; }
        [DataMember()]
        public CopyItemsTypeEnum CopyItemsType { get; set; }
    }
}
