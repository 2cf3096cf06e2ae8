/*
 * Serializable data contract carrying a default Value and Range for a field, keyed by template,
 * field, lookup and custom-field IDs; it holds no behavior, only settable properties.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using SelraNia.Shared.Web.Common.Helpers;
    using System.Runtime.Serialization;

	[DataContract, Serializable]
    
    public class FieldDefaults
	{

        [DataMember]
		public long TemplateID { get; set; } 

        [DataMember]
		public long FieldID { get; set; } 

        [DataMember]
		public long LookupID { get; set; } 

        [DataMember]
		public long CustomFieldID { get; set; } 

        [DataMember]
		public string Name { get; set; } 

        [DataMember]
		public string Value { get; set; } 

        [DataMember]
		public string Range { get; set; } 
	}
}
