using System;
using System.Collections.Generic;
using SelraNia.Shared.Web.Common.Entities.TopSql;

namespace SelraNia.Common.Types
{
    /// <summary>
    /// A file or link attached to an item, with the principals allowed to view it.
    /// </summary>
    [Serializable]
    public class Attachment
    {
        public int AttachID { get; set; }
        public long DocID { get; set; }
        public string Name { get; set; }
        public string DisplayText { get; set; }
        public AttachmentTypeEnum AttachType { get; set; }
        public byte[] BinaryData { get; set; }
        public long Size { get; set; }
        public bool Lock { get; set; }
        public long AttachedBy { get; set; }
        public long AttachedByDelegate { get; set; }
        public DateTime? AttachedOn { get; set; }
        public List<ABAttachentPermission> ViewAttachment { get; set; }
    }
}
