/*
 * Extends Item with parent, user and permission fields plus two JSON strings that ParseUsers turns
 * into the inherited TO and From users.
 */
using System;
using System.Collections.Generic;
using SelraNia.Common.Logging;
using SelraNia.Shared.Web.Common.Helpers;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Tables {
    [Serializable]
    [TsClass]
    public class ABTableItem : Item {
        public long ParentID { get; set; }

        public long UserID { get; set; }

        public int? ViewPermission { get; set; }

        public string TOJSON { get; set; }

        public string FromUserJSON { get; set; }

        /// <summary>
        /// TO becomes a one-element list holding the user parsed from TOJSON; any exception is
        /// logged with DocID and swallowed, so From can stay unset even after TO was filled.
        /// </summary>
        public void ParseUsers() {
            try {
                this.TO = new List<IDNameItemWithStatus>() { JSONHelper.ToObject<IDNameItemWithStatus>(this.TOJSON) };
                this.From = JSONHelper.ToObject<IDNameItemWithStatus>(this.FromUserJSON);
            } catch (Exception ex) {
                Log.GetLog().Error("Error parsing users for item: " + this.DocID, ex);
            }
        }
    }
}
