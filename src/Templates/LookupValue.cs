/*
 * Serializable data contract for one lookup entry, holding its ID, display Value, Key, parent and
 * field links, and flags for default, enabled and locked state; it has no methods.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Runtime.Serialization;

	[DataContract, Serializable]
    
    public class LookupValue
	{

        [DataMember]
		public long ID { get; set; } 

        [DataMember]
		public string Value { get; set; } 

        [DataMember]
		public long ParentID { get; set; } 

        [DataMember]
		public bool IsDefault { get; set; } 

        [DataMember]
		public long FieldID { get; set; } 

        [DataMember]
		public bool Enabled { get; set; } 

        [DataMember]
		public bool Lock { get; set; } 

        [DataMember]
		public string Key { get; set; } 

        [DataMember]
		public string OriginalValue { get; set; } 

        /// <summary>
        /// Color and GridValue are free strings; nothing here checks their format.
        /// </summary>
        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string GridValue { get; set; }
    }
}
