namespace SelraNia.Common.Types
{
    /// <summary>
    /// Whether an item is split into one copy per recipient. Items write Split/NotSplit into their
    /// properties and the client data sets write YesSendToRecipient/No, each read back by name.
    /// </summary>
    public enum SplitItem
    {
        NotSplit,
        Split,
        No,
        YesSendToRecipient,
    }
}
