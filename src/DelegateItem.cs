/*
 * DelegateItem adds a numeric user type, a direct-assignment flag and a principal type to
 * IDNameItem's ID and name, as a data-contract entity.
 */
using SelraNia.Common.Types;
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    [DataContract]

    public class DelegateItem : IDNameItem
    {
        [DataMember]
        public int UserType { get; set; }
        [DataMember]
        public bool IsDirect { get; set; }
        [DataMember]
        public UserTypesEnum PrincipalType { get; set; }

        public DelegateItem()
        : base()
        {
        }

    }
}
