/*
 * Table row keyed by template: ID simply returns TemplateID, so setting TemplateID sets the row's
 * identity.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.Tables
{
    [Serializable]
    public class TypesTableItem : TableItemBase
    {
        public override long ID
        {
            get
            {
                return TemplateID;
            }
        }

        public long TemplateID { get; set; }
    }
}
