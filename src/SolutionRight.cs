/*
 * Links one principal, by ID and name, to one solution with an integer access right, exposed as a
 * data contract and TypeScript class.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Runtime.Serialization;
    using TypeLite;

    [DataContract]
    [TsClass]
    public class SolutionRight
    {
        [DataMember]
        public long SolutionID { get; set; }

        [DataMember]
        public long PrincipalID { get; set; }

        [DataMember]
        public string PrincipalName { get; set; }

        [DataMember]
        public int AccessRight { get; set; }
    }
}
