using System;

namespace SelraNia.Common.Entities
{
    /// <summary>
    /// An id with a text value.
    /// </summary>
    [Serializable]
    public class IDValue
    {
        public long ID { get; set; }
        public string Value { get; set; }
    }
}
