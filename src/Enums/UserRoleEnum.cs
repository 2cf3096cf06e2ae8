/*
 * User roles from External at -2 up to Responder at 7, marked both Serializable and DataContract,
 * with EnumMember on every member.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public enum UserRoleEnum
    {
        [EnumMember]
        External = -2,
        [EnumMember]
        Group = -1,
        /// <summary>
        /// NotifyOnly is zero, so default(UserRoleEnum) is NotifyOnly rather than Administrator.
        /// </summary>
        [EnumMember]
        NotifyOnly = 0,
        [EnumMember]
        Administrator = 1,
        [EnumMember]
        LocalAdministrator = 2,
        [EnumMember]
        Power = 3,
        [EnumMember]
        Pro = 4,
        [EnumMember]
        Regular = 5,
        [EnumMember]
        Basic = 6,
        [EnumMember]
        Responder = 7,
    }
}
