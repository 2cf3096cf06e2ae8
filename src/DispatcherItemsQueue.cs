/*
 * DispatcherItemsQueue links a principal and a view to display settings: two columns and a sort.
 * Serialize writes Settings into SettingsJSON through JSONHelper, and Deserialize reads it back.
 * SettingsJSON is XmlIgnore, so it is only a transfer form for those two calls.
 */
using SelraNia.Shared.Web.Common.Entities.Views;
using SelraNia.Shared.Web.Common.Helpers;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    [DataContract]
    public class DispatcherItemsQueue
    {
        [DataMember]
        public Int64 PrincipalID { get; set; }
        [DataMember]
        public Int64 ViewID { get; set; }
        [DataMember]
        public DispatcherItemsQueueSettings Settings { get; set; }


        [XmlIgnore]
        public string SettingsJSON { get; set; }

        public DispatcherItemsQueue()
        {
            // -1 marks a principal and view that are not yet assigned.
            PrincipalID = -1;
            ViewID = -1;
            Settings = new DispatcherItemsQueueSettings();
        }

        public void Serialize()
        {
            SettingsJSON = string.Empty;
            SettingsJSON = JSONHelper.ToJSON(Settings);
        }

        /// <summary>
        /// A null or empty SettingsJSON leaves the current Settings untouched. After a successful
        /// read, SettingsJSON is set to null, so calling Deserialize again does nothing until
        /// Serialize or a caller fills it.
        /// </summary>
        public void Deserialize()
        {
            if (!string.IsNullOrEmpty(SettingsJSON))
            {
                Settings = JSONHelper.ToObject<DispatcherItemsQueueSettings>(SettingsJSON);
                SettingsJSON = null;
            }
        }

    }


    [Serializable]
    [DataContract]
    public class DispatcherItemsQueueSettings
    {

        [DataMember]
        public ColumnItem FirstColumn { get; set; }
        [DataMember]
        public ColumnItem SecondColumn { get; set; }
        [DataMember]
        public string Sort { get; set; }

        [DataMember]
        public int SortOrder { get; set; }

        /// <summary>
        /// Defaults to a Subject column and a DueDate column, with Sort "NoSort" and SortOrder 1.
        /// </summary>
        public DispatcherItemsQueueSettings()
        {
            FirstColumn = new ColumnItem(-1, "Subject", 4, 0);
            SecondColumn = new ColumnItem(-1, "DueDate", 2, 0);
            Sort = "NoSort";
            SortOrder = 1;
        }
    }
}
