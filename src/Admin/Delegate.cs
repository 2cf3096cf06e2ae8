/*
 * Data contract pairing a principal with its delegate, giving the principal ID and email for each
 * side.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    [DataContract]
    public class Delegate
    {
        [DataMember]
        public long PrincipalID { get; set; }
        [DataMember]
        public long DelegatePrincipalID { get; set; }
        [DataMember]
        public string DelegateEmail { get; set; }
        [DataMember]
        public string PrincipalEmail { get; set; }
    }
}
