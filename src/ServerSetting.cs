/*
 * One server setting addressed by section and key, holding its value text with caption,
 * description and allowed values; marked Serializable with a parameterless constructor.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    public class ServerSetting
    {
        public string SettingSection { get; set; }

        public string SettingKey { get; set; }

        public string SettingValue { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public string AllowedValues { get; set; }

        public ServerSetting() { }
    }
}
