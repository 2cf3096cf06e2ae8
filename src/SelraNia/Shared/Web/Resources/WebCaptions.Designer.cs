using System.Globalization;
using System.Resources;

namespace SelraNia.Shared.Web.Resources
{
    /// <summary>
    /// Strongly typed access to the captions in WebCaptions.resx. Captions that the code looks up
    /// by a stored value (field names, priorities, yes and no) are read through ResourceManager.
    /// </summary>
    public class WebCaptions
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SelraNia.Shared.Web.Resources.WebCaptions", typeof(WebCaptions).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string By
        {
            get { return ResourceManager.GetString("By", resourceCulture); }
        }

        public static string Changed
        {
            get { return ResourceManager.GetString("Changed", resourceCulture); }
        }

        public static string Comment
        {
            get { return ResourceManager.GetString("Comment", resourceCulture); }
        }

        public static string CommentHasBeenUpdated
        {
            get { return ResourceManager.GetString("CommentHasBeenUpdated", resourceCulture); }
        }

        public static string Delegate
        {
            get { return ResourceManager.GetString("Delegate", resourceCulture); }
        }

        public static string DescriptionChange
        {
            get { return ResourceManager.GetString("DescriptionChange", resourceCulture); }
        }

        public static string DueDateChangedFromTo
        {
            get { return ResourceManager.GetString("DueDateChangedFromTo", resourceCulture); }
        }

        public static string DueVacation
        {
            get { return ResourceManager.GetString("DueVacation", resourceCulture); }
        }

        public static string FROM
        {
            get { return ResourceManager.GetString("FROM", resourceCulture); }
        }

        public static string LastValue
        {
            get { return ResourceManager.GetString("LastValue", resourceCulture); }
        }

        public static string Manager
        {
            get { return ResourceManager.GetString("Manager", resourceCulture); }
        }

        public static string NotWorkWeek
        {
            get { return ResourceManager.GetString("NotWorkWeek", resourceCulture); }
        }

        public static string ProcessManager
        {
            get { return ResourceManager.GetString("ProcessManager", resourceCulture); }
        }

        public static string PublishedThisDocument
        {
            get { return ResourceManager.GetString("PublishedThisDocument", resourceCulture); }
        }

        public static string Regular
        {
            get { return ResourceManager.GetString("Regular", resourceCulture); }
        }

        public static string SYS_ActionItem
        {
            get { return ResourceManager.GetString("SYS_ActionItem", resourceCulture); }
        }

        public static string SYS_FROM
        {
            get { return ResourceManager.GetString("SYS_FROM", resourceCulture); }
        }

        public static string SYS_TO
        {
            get { return ResourceManager.GetString("SYS_TO", resourceCulture); }
        }

        public static string Sys_Item
        {
            get { return ResourceManager.GetString("Sys_Item", resourceCulture); }
        }

        public static string SystemActivityTaskMailAttachments
        {
            get { return ResourceManager.GetString("SystemActivityTaskMailAttachments", resourceCulture); }
        }

        public static string SystemAttachAdded
        {
            get { return ResourceManager.GetString("SystemAttachAdded", resourceCulture); }
        }

        public static string SystemAttachDeleted
        {
            get { return ResourceManager.GetString("SystemAttachDeleted", resourceCulture); }
        }

        public static string SystemAttachUpdated
        {
            get { return ResourceManager.GetString("SystemAttachUpdated", resourceCulture); }
        }

        public static string SystemForward
        {
            get { return ResourceManager.GetString("SystemForward", resourceCulture); }
        }

        public static string SystemInfluencingValueChanged
        {
            get { return ResourceManager.GetString("SystemInfluencingValueChanged", resourceCulture); }
        }

        public static string SystemItemStarted
        {
            get { return ResourceManager.GetString("SystemItemStarted", resourceCulture); }
        }

        public static string SystemMoveToArchive
        {
            get { return ResourceManager.GetString("SystemMoveToArchive", resourceCulture); }
        }

        public static string SystemReject
        {
            get { return ResourceManager.GetString("SystemReject", resourceCulture); }
        }

        public static string SystemReopen
        {
            get { return ResourceManager.GetString("SystemReopen", resourceCulture); }
        }

        public static string SystemStatusCancel
        {
            get { return ResourceManager.GetString("SystemStatusCancel", resourceCulture); }
        }

        public static string SystemStatusDone
        {
            get { return ResourceManager.GetString("SystemStatusDone", resourceCulture); }
        }

        public static string SystemSubitemStatusChanged
        {
            get { return ResourceManager.GetString("SystemSubitemStatusChanged", resourceCulture); }
        }

        public static string SystemTaskAddToParentForParent
        {
            get { return ResourceManager.GetString("SystemTaskAddToParentForParent", resourceCulture); }
        }

        public static string SystemTaskFrozen
        {
            get { return ResourceManager.GetString("SystemTaskFrozen", resourceCulture); }
        }

        public static string SystemTaskMail
        {
            get { return ResourceManager.GetString("SystemTaskMail", resourceCulture); }
        }

        public static string SystemTaskMail_CC
        {
            get { return ResourceManager.GetString("SystemTaskMail_CC", resourceCulture); }
        }

        public static string SystemTaskRemovedFromParentForParent
        {
            get { return ResourceManager.GetString("SystemTaskRemovedFromParentForParent", resourceCulture); }
        }

        public static string SystemTaskRemovedFromParentForSub
        {
            get { return ResourceManager.GetString("SystemTaskRemovedFromParentForSub", resourceCulture); }
        }

        public static string SystemTransfer
        {
            get { return ResourceManager.GetString("SystemTransfer", resourceCulture); }
        }
    }
}
