/*
 * Fixed actions that can be applied to an item, numbered zero to eight with no gaps.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.CodeDom.Compiler;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;
    using SelraNia.Common.ExitPoints;
    using SelraNia.Shared.Web.Common.Entities.Admin;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Entities.Templates;
    using SelraNia.Shared.Web.Common.Entities.Views;
    using SelraNia.Shared.Web.Common.Helpers;
    using Dapper;

    public enum FixedAction
    {
        /// <summary>
        /// Accept is zero, so an unset FixedAction field or variable reads as Accept.
        /// </summary>
        Accept = 0,
        Complete = 1,
        Freeze = 2,
        Decline = 3,
        Repone = 4,
        Cancel = 5,
        ReturnToCreator = 6,
        ReopenDispatchItem = 7,
        Forward = 8,
    }
}
