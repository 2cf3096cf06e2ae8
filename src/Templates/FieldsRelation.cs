namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using System.Runtime.Serialization;

	/// <summary>
	/// Links one Field to one Template together with that field's per-template settings.
	/// </summary>
	[DataContract, Serializable]
    
    /// <summary>
    /// FieldsRelation defines relations about <see cref="Field" /> and a Template
    /// </summary>
    public class FieldsRelation
	{

        /// <summary>
		/// TemplateID is an unique identifier of a <see cref="Template" />
		/// </summary>
        [DataMember]
		public long TemplateID { get; set; } 

        /// <summary>
		/// FieldID is an unique identifier of a <see cref="Field" />
		/// </summary>
        [DataMember]
		public long FieldID { get; set; } 


        /// <summary>
		/// SortIndex is used to determine how the <see cref="Field" /> to be sorted in BPLModuleToolBox
		/// </summary>
        [DataMember]
		public int SortIndex { get; set; } 

        /// <summary>
		/// Required is a boolean value to decide if the <see cref="Field" /> is required or not
		/// </summary>
        [DataMember]
		public bool Required { get; set; } 

        /// <summary>
		/// Usage is a numeric value of <see cref="FieldUsageEnum" />, it describes the field usage
		/// </summary>
        [DataMember]
		public int Usage { get; set; } 

        /// <summary>
		/// Enabled is the boolean value to decide if the field is enabled or not
		/// </summary>
        [DataMember]
		public bool Enabled { get; set; } 


        /// <summary>
		/// IsInfluencing is the boolean value to decide if the field is influncing or not
		/// </summary>
        [DataMember]
		public bool IsInfluencing { get; set; } 

        /// <summary>
		/// IsKey is a numeric value that is the numeric representation of a bit array, to decide if the field is key or not
		/// </summary>
        [DataMember]
		public long IsKey { get; set; } 

        /// <summary>
		/// Text representation of IsKey in case of Template (for backward compatibility) and not ready for using CATEGORISATION
		/// </summary>
        [DataMember]
        public string TemplateExtra { get; set; } 

        /// <summary>
		/// Specify whether or not the value of field should be saved in history table
		/// </summary>
        [DataMember]
        public bool IsTracked { get; set; }

        /// <summary>
        /// Specify whether or not the value of field is calculator
        /// </summary>
        [DataMember]
        public string Formula { get; set; } = null;

        /// <summary>
        /// Holds a separate flag; this class does not derive it from Formula.
        /// </summary>
        [DataMember]
        public bool IsCalculator { get; set; }
	}
}
