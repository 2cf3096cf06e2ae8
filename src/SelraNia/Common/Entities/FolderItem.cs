using System;

namespace SelraNia.Common.Entities
{
    /// <summary>
    /// A folder of the user's items, listed in the main configuration.
    /// </summary>
    [Serializable]
    public class FolderItem
    {
    }
}
