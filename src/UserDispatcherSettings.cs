/*
 * Bundles one user's dispatcher configuration: general settings, buttons, item queues and views.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System;
    using System.Collections.Generic;
    using SelraNia.Shared.Web.Common.Entities.Views;

    [Serializable]
    public class UserDispatcherSettings
    {
        public DispatcherSettings DispatcherSettings { get; set; }

        public List<DispatcherButton> DispatcherButtons { get; set; }

        public List<DispatcherItemsQueue> DispatcherItemsQueues { get; set; }

        public List<ViewItem> Views { get; set; }

        /// <summary>
        /// Creates every member up front, including a new DispatcherSettings object, so none of the
        /// four properties is null on a new instance.
        /// </summary>
        public UserDispatcherSettings()
        {
            this.DispatcherSettings = new DispatcherSettings();
            this.DispatcherButtons = new List<DispatcherButton>();
            this.DispatcherItemsQueues = new List<DispatcherItemsQueue>();
            this.Views = new List<ViewItem>();
        }
    }
}
