/*
 * Four module kinds valued zero to three, marked as a data contract type.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ModuleTypeEnum
    {
        Personal = 0,
        Projects = 1,
        Managers = 2,
        Dispatcher = 3,
    }
}
