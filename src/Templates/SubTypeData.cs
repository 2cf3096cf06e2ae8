namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Runtime.Serialization;

	/// <summary>
	/// One child template entry of a parent template, with its view and position.
	/// </summary>
	[DataContract, Serializable]
    
    /// <summary>
    /// SubTypeData defines a child <see cref="Template" />
    /// </summary>
    public class SubTypeData
	{
        /// <summary>
		/// TemplateID is an unique identifier of a child <see cref="Template" />
		/// </summary>
        [DataMember]
		public long TemplateID { get; set; } 

        /// <summary>
		/// ViewID defines the view to show the child <see cref="Template" />
		/// </summary>
        [DataMember]
		public long ViewID { get; set; } 

        /// <summary>
		/// SortOder defines the place of child <see cref="Template" /> to sorted why Template has multiple childs
		/// </summary>
        [DataMember]
		public int SortOrder { get; set; } 
	}
}
