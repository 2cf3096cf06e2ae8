namespace SelraNia.Common.Types
{
    /// <summary>
    /// Whether an item passes its recipients one after another. Items write Linear/NotLinear into
    /// their properties and the client data sets write Yes/No, each read back by name.
    /// </summary>
    public enum FlowType
    {
        NotLinear,
        Linear,
        No,
        Yes,
    }
}
