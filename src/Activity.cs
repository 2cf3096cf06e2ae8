using System;
using System.Runtime.Serialization;
using SelraNia.Common.Types;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    /// <summary>
    /// One entry of an item's activity log. ParamsXML holds the stored settings
    /// (&lt;Setting Name="..."&gt;value&lt;/Setting&gt;); ActivityHelper turns them into Params and
    /// then into SysUser and SysText, the line a user reads.
    /// </summary>
    [Serializable]
    [DataContract]
    [TsClass]
    public class Activity
    {
        [DataMember]
        public long ActivityID { get; set; }
        [DataMember]
        public long DocID { get; set; }
        [DataMember]
        public ActivityTypeEnum ActivityType { get; set; }
        [DataMember]
        public long UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string DelegateName { get; set; }
        [DataMember]
        public string RichDescription { get; set; }
        [DataMember]
        public string ParamsXML { get; set; }
        [DataMember]
        public string Params { get; set; }
        [DataMember]
        public string SysUser { get; set; }
        [DataMember]
        public string SysText { get; set; }
    }
}
