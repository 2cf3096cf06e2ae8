/*
 * EmployeeItem is an IDNameItem exported to TypeScript through TsClass.
 */
using System.Runtime.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    [DataContract]
    [TsClass]
    public class EmployeeItem : IDNameItem
    {
        
    }
}
