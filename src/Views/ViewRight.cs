using System;
using System.Runtime.Serialization;
using TypeLite;
using SelraNia.Shared.Web.Resources;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    /// <summary>
    /// A in memory representation of one of the RightEnum that is only used for get/save data operations. It is never saved to cache.
    /// 
    /// </summary>
    /// 
    [Serializable]
    [DataContract()]
    [TsClass()]
    public class ViewRight
    {
        [DataMember()]
        public Int64 ViewID { get; set; }
        [DataMember()]
        public Int64 MemberID { get; set; }
        [DataMember()]
        public string MemberName { get; set; }
        /// <summary>
        /// Bit-style codes: 1 is manager, 4 regular, 8 delegate; any other value gives an empty
        /// role.
        /// </summary>
        [DataMember()]
        public int AccessRight { get; set; }
        [DataMember()]
        public string Role
        {
            get
            {

                switch (AccessRight)
                {
                    case 1:
                        return WebCaptions.Manager;
                    case 4:
                        return WebCaptions.Regular;
                    case 8:
                        return WebCaptions.Delegate;
                    default:
                        return "";
                }

            }
        }
    }
}
