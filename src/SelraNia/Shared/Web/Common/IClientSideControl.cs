/*
 * Read-only view of a control's client-side settings: layout direction as a bool and as a
 * DevExpress DefaultBoolean, visibility, culture and client instance names, plus a three-way
 * direction enum.
 */
namespace SelraNia.Shared.Web.Common
{
    using System.Globalization;
    using DevExpress.Utils;

    public interface IClientSideControl
    {
        bool RightToLeftLayout { get; }
        bool Visible { get; }
        DefaultBoolean RightToLeftBoolean { get; }
        CultureInfo CultureInfo { get; }
        string ClientInstanceName { get; }
        string InnerClientInstanceName { get; }
    }


    public enum StyleSheetDirections
    {
        None,
        RTL,
        LTR
    }
}
