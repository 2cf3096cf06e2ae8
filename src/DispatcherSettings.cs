/*
 * Holds dispatcher options, with defaults of an auto refresh rate of 60, a verification countdown
 * of 10 and 20 buttons.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SelraNia.Shared.Web.Common.Entities.Templates;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    public class DispatcherSettings
    {
        public int AutoRefreshRate { get; set; }
        public int VerificationCountdownTime { get; set; }
        public int NumberOfButtons { get; set; }
        public DispatcherSettings()
        {
            AutoRefreshRate = 60;
            VerificationCountdownTime = 10;
            NumberOfButtons = 20;
        }
    }
}
