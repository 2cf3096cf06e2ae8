// Stand-in for the DevExpress ASP.NET controls, a commercial suite that no registry here serves.
// Plain WebControls with the ClientInstanceName that the library reads; they render nothing of
// their own.
using System.Web.UI.WebControls;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}

namespace DevExpress.Web.ASPxClasses
{
    public class ASPxWebControl : WebControl
    {
        public string ClientInstanceName { get; set; }
    }
}

namespace DevExpress.Web.ASPxEditors
{
    public class ASPxEditBase : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }

    /// <summary>
    /// In this stub ASPxButton has no Text, Click or other button members, unlike the DevExpress
    /// ASPxButton. It is only a WebControl with a ClientInstanceName.
    /// </summary>
    public class ASPxButton : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxPopupControl
{
    public class ASPxPopupControl : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxMenu
{
    public class ASPxMenuBase : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxGridView
{
    public class ASPxGridView : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxUploadControl
{
    public class ASPxUploadControl : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxTreeView
{
    public class ASPxTreeView : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxCallbackPanel
{
    public class ASPxCallbackPanel : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxSplitter
{
    public class ASPxSplitter : DevExpress.Web.ASPxClasses.ASPxWebControl
    {
    }
}
