// Stand-in for the TypeLite package (TypeScript definitions generator), which no registry here
// serves. Only the three marker attributes the library puts on its classes, enums and properties.
using System;

namespace TypeLite
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public sealed class TsClassAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class TsEnumAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class TsIgnoreAttribute : Attribute
    {
    }
}
