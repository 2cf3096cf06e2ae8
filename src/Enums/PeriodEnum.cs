/*
 * Date-period choices valued zero to seven for data-contract serialization; every member carries
 * EnumMember, which DataContractSerializer needs before it will write or read that value.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum PeriodEnum
    {
        [EnumMember]
        ThisYear = 0,
        [EnumMember]
        ThisQuarter = 1,
        [EnumMember]
        ThisMonth = 2,
        [EnumMember]
        ThisWeek = 3,
        [EnumMember]
        LastXDays = 4,
        [EnumMember]
        NextXDays = 5,
        [EnumMember]
        BetweenDates = 6,
        [EnumMember]
        BeforeToday = 7,
    }
}
