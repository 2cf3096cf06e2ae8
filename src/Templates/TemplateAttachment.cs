namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using SelraNia.Common.Types;
    using System.Resources;
    using System.Web;
    using System.Runtime.Serialization;

	/// <summary>
	/// Holds one template attachment, either by Url or as inline BinaryData.
	/// </summary>
	[DataContract, Serializable]
    
    /// <summary>
    /// TemplateAttachment defines attachments of <see cref="Template" />
    /// </summary>
    public class TemplateAttachment
	{

        /// <summary>
		/// TemplateID is the unique identifier of the <see cref="Template" />
		/// </summary>
        [DataMember]
		public long TemplateID { get; set; } 

        /// <summary>
		/// AttachID is unique identifier of the <see cref="TemplateAttachment" />
		/// </summary>
        [DataMember]
		public long AttachID { get; set; } 

        /// <summary>
		/// Name is a title of the <see cref="TemplateAttachment" />
		/// </summary>
        [DataMember]
		public string Name { get; set; } 

        /// <summary>
		/// Url of the place the <see cref="TemplateAttachment" /> physically is existed
		/// </summary>
        [DataMember]
		public string Url { get; set; } 

        /// <summary>
		/// AttachType indicates the type of the <see cref="TemplateAttachment" />
		/// </summary>
        [DataMember]
		public AttachmentTypeEnum AttachType { get; set; } 

        /// <summary>
		/// Binary content of the attachment
		/// </summary>
        [DataMember]
		public byte[] BinaryData { get; set; } 
	}
}
