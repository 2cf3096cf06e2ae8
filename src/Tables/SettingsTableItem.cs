/*
 * Maps a string Key to one field of one template by TemplateID, FieldID and the field's name; no
 * defaults are set.
 */
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.Tables;
using System;

namespace SelraNia.Shared.Web.Common.Entities.Tables
{
    [Serializable]
    public class SettingsTableItem
    {
        public string Key { get; set; }
        public long TemplateID { get; set; }
        public long FieldID { get; set; }
        public string FieldName { get; set; }
    }
}
