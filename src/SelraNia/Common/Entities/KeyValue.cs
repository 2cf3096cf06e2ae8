using System;

namespace SelraNia.Common.Entities
{
    /// <summary>
    /// A text key with a text value.
    /// </summary>
    [Serializable]
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public KeyValue()
        {
        }

        public KeyValue(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
