/*
 * Keeps a principal's user settings and a SlickColumn type that holds one grid column's id, field,
 * width and visibility. The two SettingsTableItem tables can also travel as JSON strings.
 * Serialize fills RightTableJSON and LeftTableJSON from the table objects. Deserialize rebuilds
 * the tables from those strings and then clears them, so the two calls bracket storing and
 * loading.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Tables;
using SelraNia.Shared.Web.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    public class SettingsItem
    {
        public long PrincipalID { get; set; }

        public SettingsTableItem RightTable { get; set; }

        public SettingsTableItem LeftTable { get; set; }

        public int DefaultOptionFlags { get; set; }

        public int NotificationOptions { get; set; }

        public int DocumentsNotificationOptions { get; set; }

        public int PrivateReminderFrom { get; set; }

        public int PublicReminderFrom { get; set; }

        public int PrivateRemiderRecipient { get; set; }

        public string Language { get; set; }

        public string DateFormat { get; set; }

        public WorkWeek WorkWeek { get; set; } = new WorkWeek();

        /// <summary>
        /// XmlIgnore keeps this and the other JSON string properties out of XML output, where
        /// WorkWeek and the table objects themselves are written.
        /// </summary>
        [XmlIgnore]
        public string WorkWeekJson { get; set; }

        public string Signature { get; set; }

        public bool UseNewUi { get; set; }

        public List<DelegateItem> MyDelegates { get; set; }

        [XmlIgnore]
        public string RightTableJSON { get; set; }

        [XmlIgnore]
        public string LeftTableJSON { get; set; }

        /// <summary>
        /// The right table starts keyed by the Type member name of TableTypeEnum and the left by
        /// User, and the delegate list starts empty.
        /// </summary>
        public SettingsItem()
        {
            this.PrincipalID = 0;
            this.RightTable = new SettingsTableItem { Key = TableTypeEnum.Type.ToString() };
            this.LeftTable = new SettingsTableItem { Key = TableTypeEnum.User.ToString() };
            this.MyDelegates = new List<DelegateItem>();
        }

        public void Serialize()
        {
            this.RightTableJSON = this.LeftTableJSON = String.Empty;
            this.RightTableJSON = JSONHelper.ToJSON(this.RightTable);
            this.LeftTableJSON = JSONHelper.ToJSON(this.LeftTable);
        }

        public void Deserialize()
        {
            // Runs when either string has content; otherwise the tables already present, such as
            // the constructor defaults, are kept.
            if (!String.IsNullOrEmpty(this.RightTableJSON) || !String.IsNullOrEmpty(this.LeftTableJSON))
            {
                this.RightTable = JSONHelper.ToObject<SettingsTableItem>(this.RightTableJSON);
                this.LeftTable = JSONHelper.ToObject<SettingsTableItem>(this.LeftTableJSON);
                // Clearing the strings after parsing means a second call without new JSON leaves
                // the rebuilt tables untouched.
                RightTableJSON = null;
                LeftTableJSON = null;
            }
        }

    }

    public class SlickColumn
    {
        public string id { get; set; }
        public string field { get; set; }
        public long width { get; set; } 
        public bool visible { get; set; }

        /// <summary>
        /// New columns start 200 wide and visible.
        /// </summary>
        public SlickColumn()
        {
            width = 200;
            visible = true;
        }
    }

}
