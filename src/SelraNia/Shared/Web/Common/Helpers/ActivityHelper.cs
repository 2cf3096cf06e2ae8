/*
 * Turns stored activity records into display text for an item's activity log, in three passes
 * driven by three static tables keyed by activity type. First,
 * GetAdditionalDataIDsForRenderingActivitiesParams scans each activity's ParamsXML for the
 * principal and document IDs it mentions. Next, FillParams parses ParamsXML again and writes a
 * compact string into Params, using caller-supplied dictionaries that map those IDs to names.
 * Last, Render builds SysUser and the HTML-bearing SysText from Params, the item, template and
 * field metadata, and the viewer's language, UI mode and date format; because it reads Params,
 * FillParams must run first for types that have a filler. A type missing from a table is skipped
 * by that pass, and Render then falls back to the stored rich description.
 */
using SelraNia.Common.Logging;
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SelraNia.Shared.Web.Common.Helpers
{
    /// <summary>
    /// Every member is static, so the class holds no per-instance state; its only shared state is
    /// the three dispatch tables and the UseDateTime switch.
    /// </summary>
    public class ActivityHelper
    {
        /// <summary>
        /// Global switch read by GetDateValue: when true, values of date-only fields are parsed
        /// with the date-and-time pattern and printed with the full principal date format, so a
        /// value that holds no time part stays as stored.
        /// </summary>
        public static bool UseDateTime = false;

        /// <summary>
        /// Maps an activity type to the method that writes SysText (and, for the vacation type,
        /// clears the user fields); several types share one method.
        /// </summary>
        static Dictionary<ActivityTypeEnum, RenderActivity> RenderActivityDic = new Dictionary<ActivityTypeEnum, RenderActivity>();
        /// <summary>
        /// Maps an activity type to the method that rewrites Params from ParamsXML, replacing IDs
        /// with names where the renderer needs names.
        /// </summary>
        static Dictionary<ActivityTypeEnum, RenderParams> RenderParamsDic = new Dictionary<ActivityTypeEnum, RenderParams>();
        /// <summary>
        /// Maps an activity type to the method that collects principal and document IDs from
        /// ParamsXML, so that names can be loaded in bulk before FillParams runs.
        /// </summary>
        static Dictionary<ActivityTypeEnum, GetAdditionalDataForActivity> GetAdditionalDataForActivityDic = new Dictionary<ActivityTypeEnum, GetAdditionalDataForActivity>();

        #region Static constructor
        /// <summary>
        /// Fills the three tables. A static constructor runs once before the type is first used, so
        /// each Count check finds an empty table; Dictionary.Add throws on a duplicate key, so each
        /// type may appear only once per table.
        /// </summary>
        static ActivityHelper()
        {
            lock (RenderActivityDic)
            {
                if (RenderActivityDic.Count == 0)
                {
                    RenderActivityDic.Add(ActivityTypeEnum.SystemValuesChanged, RenderSystemValuesChanged);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemForward, RenderSystemForward);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemStatusDone, RenderSystemStatusDone);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemReject, RenderSystemReject);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemReopen, RenderSystemReopen);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskRemovedFromParentForSub, RenderSystemTaskRemovedFromParentForSub);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskAddToParentForParent, RenderSystemTaskAddToParentForParent);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemMeetingAddToParentForParent, RenderSystemMeetingAddToParentForParent);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemMeetingAddToParentForSub, RenderSystemMeetingAddToParentForSub);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskRemovedFromParentForParent, RenderSystemTaskRemovedFromParentForParent);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskAddToParentForSub, RenderSystemTaskAddToParentForSub);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemAttachAdded, RenderSystemAttachAdded);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemAttachUpdated, RenderSystemAttachUpdated);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemAttachDeleted, RenderSystemAttachDeleted);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskMail, RenderSystemTaskMail);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskFrozen, RenderSystemTaskFrozen);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskUnfrozen, RenderSystemTaskUnfrozen);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemStatusCancel, RenderSystemStatusCancel);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTaskCancel, RenderSystemTaskCancel);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemItemStarted, RenderSystemItemStarted);
                    RenderActivityDic.Add(ActivityTypeEnum.MeetingPublish, RenderMeetingPublish);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemSubitemStatusChanged, RenderSystemSubitemStatusChanged);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemTransfer, RenderSystemTransfer);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemVacationDueDateChanged, RenderSystemVacationDueDateChanged);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemMoveToArchive, RenderSystemMoveToArchive);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemMeetingRemovedFromParentForParent, RenderSystemMeetingRemovedFromParentForParent);
                    // Meeting removal on the sub side reuses the task removal renderer, so both
                    // read Params as the comma-joined parent names.
                    RenderActivityDic.Add(ActivityTypeEnum.SystemMeetingRemovedFromParentForSub, RenderSystemTaskRemovedFromParentForSub);
                    // User activity changes go through the values-changed renderer, which labels
                    // their lines with the Comment caption instead of the raw field name.
                    RenderActivityDic.Add(ActivityTypeEnum.SystemUserActivityChanged, RenderSystemValuesChanged);
                    RenderActivityDic.Add(ActivityTypeEnum.SystemInfluencingValueChanged, RenderSystemInfluencingValueChanged);
                }
            }

            lock (RenderParamsDic)
            {
                if (RenderParamsDic.Count == 0)
                {
                    RenderParamsDic.Add(ActivityTypeEnum.SystemForward, GetParamsForward);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemTransfer, GetParamsSystemTransfer);
                    // Add has a filler but no renderer, so Render shows its RichDescription, while
                    // Params is set to the literal None.
                    RenderParamsDic.Add(ActivityTypeEnum.Add, GetParamsNone);
                    RenderParamsDic.Add(ActivityTypeEnum.MeetingPublish, GetParamsNone);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemTaskCancel, GetParamsNone);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemTaskAddToParentForSub, GetParamsParentDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemTaskRemovedFromParentForSub, GetParamsParentDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemMeetingAddToParentForSub, GetParamsParentDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemMeetingRemovedFromParentForSub, GetParamsParentDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemTaskAddToParentForParent, GetParamsTaskParentDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemTaskRemovedFromParentForParent, GetParamsTaskParentDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemMeetingAddToParentForParent, GetParamsMeetingDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemMeetingRemovedFromParentForParent, GetParamsMeetingDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemSubitemStatusChanged, GetParamsDocID);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemStatusDone, GetParamsDate);
                    // These types keep every setting as name=value pairs; their renderers parse
                    // that string back with GetParamsDic or RenderSystemValuesChangedGetDic.
                    RenderParamsDic.Add(ActivityTypeEnum.SystemValuesChanged, GetAllParams);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemAttachDeleted, GetAllParams);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemAttachAdded, GetAllParams);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemAttachUpdated, GetAllParams);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemTaskMail, GetAllParams);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemUserActivityChanged, GetAllParams);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemInfluencingValueChanged, GetAllParams);
                    RenderParamsDic.Add(ActivityTypeEnum.SystemVacationDueDateChanged, GetParamsForDueDateChanged);
                }
            }

            lock (GetAdditionalDataForActivityDic)
            {
                if (GetAdditionalDataForActivityDic.Count == 0)
                {
                    // Only types whose Params need names looked up by ID have a collector; several
                    // fillers call the same helpers, so the ID parsing is identical in both
                    // passes.
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemForward, GetAdditionalForward);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemTransfer, GetAdditionalSystemTransfer);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemTaskAddToParentForSub, GetAdditionalParentDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemTaskRemovedFromParentForSub, GetAdditionalParentDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemMeetingAddToParentForSub, GetAdditionalParentDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemMeetingRemovedFromParentForSub, GetAdditionalParentDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemTaskAddToParentForParent, GetAdditionalTaskParentDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemTaskRemovedFromParentForParent, GetAdditionalTaskParentDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemMeetingAddToParentForParent, GetAdditionalMeetingDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemMeetingRemovedFromParentForParent, GetAdditionalMeetingDocID);
                    GetAdditionalDataForActivityDic.Add(ActivityTypeEnum.SystemSubitemStatusChanged, GetAdditionalDocID);
                }
            }
        }
        #endregion

        #region Render

        /// <summary>
        /// Builds display text for one activity. SysUser is set first: the user name, then the
        /// delegate in parentheses after the By caption when the delegate differs from the user,
        /// then the ProcessManager caption when processManagersDic lists the user for this
        /// document. Example: UserName A, DelegateName B, user in the set for the DocID gives A
        /// (&lt;By&gt; B) (&lt;ProcessManager&gt;). The registered renderer then writes SysText.
        /// Any exception is logged together with the activity as JSON and leaves SysText empty
        /// instead of propagating.
        /// </summary>
        public static void Render(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal, Dictionary<long, HashSet<long>> processManagersDic)
        {
            try
            {
                string delegateName = (activity.DelegateName != activity.UserName) ? " (" + WebCaptions.By + " " + activity.DelegateName + ")" : "";
                string processManager = "";
                if (processManagersDic.ContainsKey(activity.DocID))
                {
                    if (processManagersDic[activity.DocID].Contains(activity.UserID))
                    {
                        processManager = " (" + WebCaptions.ProcessManager + ")";
                    }
                }
                activity.SysUser = activity.UserName + delegateName + processManager;
                if (RenderActivityDic.ContainsKey(activity.ActivityType))
                {
                    // Renderers run after SysUser is set because RenderSystemTransfer embeds it at
                    // the start of its text.
                    RenderActivityDic[activity.ActivityType](activity, templatesFields, item, principal);
                }
                else
                {
                    // Unregistered types show their stored rich description; a typographic closing
                    // quote right after dir= is replaced by a straight quote so the attribute is
                    // validly quoted HTML, e.g. dir=”rtl" becomes dir="rtl".
                    if (!string.IsNullOrEmpty(activity.RichDescription))
                    {
                        activity.SysText = activity.RichDescription.Replace("dir=”", "dir=\"");
                    }
                    
                }

                // The fallback leaves SysText null when the type is unregistered and has no rich
                // description; it is normalised to an empty string here.
                if (activity.SysText == null)
                {
                    activity.SysText = "";
                }
            }
            catch (Exception ex)
            {
                Log.GetLog().Error("Error in Render for item: " + item.DocID + ", activity json: " + JSONHelper.ToJSON(activity) + ". returning empty string.", ex);
                activity.SysText = "";
            }
        }

        /// <summary>
        /// Params is the comma-joined recipient names written by GetParamsForward, giving text such
        /// as &lt;SystemForward&gt; &lt;template&gt; &lt;to&gt; A,B.
        /// </summary>
        public static void RenderSystemForward(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemForward + " " + templateName + " " + WebCaptions.SYS_TO + " " + activity.Params;
        }

        /// <summary>
        /// The template name comes from GetTemplateOrTaskName, which yields the SYS_ActionItem
        /// caption when the item has no known template.
        /// </summary>
        public static void RenderSystemStatusDone(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemStatusDone + " " + templateName;
        }

        public static void RenderSystemReject(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemReject + " " + templateName;
        }

        /// <summary>
        /// Also produces the text for unfreezing, through RenderSystemTaskUnfrozen.
        /// </summary>
        public static void RenderSystemReopen(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemReopen + " " + templateName;
        }

        /// <summary>
        /// Params is the comma-joined parent document names from GetParamsParentDocID, appended
        /// straight after the caption.
        /// </summary>
        public static void RenderSystemTaskRemovedFromParentForSub(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            activity.SysText = WebCaptions.SystemTaskRemovedFromParentForSub + activity.Params;
        }

        /// <summary>
        /// Sub-side view of being added to a parent: the caption, this item's template name, then
        /// the parent names from GetParamsParentDocID; it uses the same caption as the parent-side
        /// renderer.
        /// </summary>
        public static void RenderSystemTaskAddToParentForSub(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemTaskAddToParentForParent + " " + templateName + " " + WebCaptions.SYS_TO + " " + activity.Params;
        }

        /// <summary>
        /// Params has the form task=&lt;name&gt;|parent=&lt;name&gt;, written by
        /// GetParamsTaskParentDocID. A non-blank task name gives &lt;task&gt; to &lt;this
        /// subject&gt;; otherwise a non-blank parent gives &lt;this subject&gt; to &lt;parent&gt;;
        /// with both blank only the caption and a trailing space remain. Example:
        /// task=Review|parent= on an item whose subject is Budget gives &lt;caption&gt; Review
        /// &lt;to&gt; Budget.
        /// </summary>
        public static void RenderSystemTaskAddToParentForParent(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var paramsDic = GetParamsDic(activity.Params);

            activity.SysText = WebCaptions.SystemTaskAddToParentForParent + " ";
            if (paramsDic.ContainsKey("task") && !string.IsNullOrWhiteSpace(paramsDic["task"]))
            {
                activity.SysText += paramsDic["task"] + " " + WebCaptions.SYS_TO + " " + item.Subject;
            }
            else if (paramsDic.ContainsKey("parent") && !string.IsNullOrWhiteSpace(paramsDic["parent"]))
            {
                activity.SysText += item.Subject + " " + WebCaptions.SYS_TO + " " + paramsDic["parent"];
            }
        }

        public static void RenderSystemMeetingAddToParentForParent(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            // Params holds the meeting names from GetParamsMeetingDocID, so the text reads
            // <caption> <meeting> <to> <this subject>.
            activity.SysText = WebCaptions.SystemTaskAddToParentForParent + " " + activity.Params + " " + WebCaptions.SYS_TO + " " + item.Subject;
        }

        /// <summary>
        /// Same task-first, then parent, selection as RenderSystemTaskAddToParentForParent, with
        /// the From caption in place of To.
        /// </summary>
        public static void RenderSystemTaskRemovedFromParentForParent(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var paramsDic = GetParamsDic(activity.Params);

            activity.SysText = WebCaptions.SystemTaskRemovedFromParentForParent + " ";
            if (paramsDic.ContainsKey("task") && !string.IsNullOrWhiteSpace(paramsDic["task"]))
            {
                activity.SysText += paramsDic["task"] + " " + WebCaptions.SYS_FROM + " " + item.Subject;
            }
            else if (paramsDic.ContainsKey("parent") && !string.IsNullOrWhiteSpace(paramsDic["parent"]))
            {
                activity.SysText += item.Subject + " " + WebCaptions.SYS_FROM + " " + paramsDic["parent"];
            }

        }

        public static void RenderSystemMeetingRemovedFromParentForParent(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            // Params holds the meeting names from GetParamsMeetingDocID.
            activity.SysText = WebCaptions.SystemTaskRemovedFromParentForParent + " " + activity.Params + " " + WebCaptions.SYS_FROM + " " + item.Subject;
        }

        /// <summary>
        /// Params comes from GetParamsSystemTransfer as pipe-separated names, read by position:
        /// index 0 as the new holder, index 1 as the previous one, and a non-empty index 2 shown in
        /// parentheses. Example: A|B|Clerk gives &lt;SysUser&gt; &lt;transfer&gt; &lt;item&gt;
        /// &lt;template&gt; &lt;from&gt; B (Clerk) &lt;to&gt; A. With fewer than two parts the
        /// previous holder and role are left out.
        /// </summary>
        static void RenderSystemTransfer(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            List<string> prms = activity.Params.Split(new string[] { "|" }, StringSplitOptions.None).ToList();
            activity.SysText = activity.SysUser + " " + WebCaptions.SystemTransfer + " " + WebCaptions.Sys_Item + " " +  templateName
                               + " " + WebCaptions.FROM + " " 
                               + (prms != null && prms.Count > 1 ? prms[1] : "") + " " + (prms != null && prms.Count > 2 && !string.IsNullOrEmpty(prms[2])? "(" + prms[2] + ") " : "") 
                               + WebCaptions.SYS_TO + " " + prms[0];
        }

        /// <summary>
        /// Params comes from GetParamsForDueDateChanged as from|to|text; D# markers are removed
        /// before splitting. The user fields are cleared so the entry shows no actor. Empty text
        /// gives the DueVacation caption, NOT_WORK_WEEK gives the NotWorkWeek caption, and any
        /// other text appears in parentheses. With fewer than three parts the indexing throws and
        /// Render leaves SysText empty.
        /// </summary>
        static void RenderSystemVacationDueDateChanged(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            activity.UserName = "";
            activity.DelegateName = "";
            activity.SysUser = "";
            List<string> prms = activity.Params.Replace("D#", "").Split(new string[] { "|" }, StringSplitOptions.None).ToList();
            activity.SysText = string.Format(WebCaptions.DueDateChangedFromTo, prms[0], prms[1]) + " " + (string.IsNullOrEmpty(prms[2]) ? WebCaptions.DueVacation : "(" + (prms[2] == "NOT_WORK_WEEK" ? WebCaptions.NotWorkWeek : prms[2]) + ")");
        }

        static void RenderSystemMoveToArchive(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            activity.SysText = WebCaptions.SystemMoveToArchive;
        }

        static void RenderSystemUserActivityChanged(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            activity.SysText = WebCaptions.CommentHasBeenUpdated + " " + WebCaptions.By + " " + activity.SysUser;
        }

        #endregion Render

        #region Private functions

        /// <summary>
        /// Parses pipe-separated key=value Params into a dictionary. Each part is split on every =,
        /// the first segment becomes the key and only the second the value, so x=1=2 yields x→1.
        /// Parts without = are dropped, the first occurrence of a key wins, and null input gives an
        /// empty dictionary.
        /// </summary>
        static Dictionary<string, string> GetParamsDic(string @params)
        {
            @params = @params == null ? "" : @params;
            List<string> prms = new List<string>(@params.Split(new string[] { "|" }, StringSplitOptions.None));

            var dic = new Dictionary<string, string>();
            if (prms.Count > 0)
            {
                prms.ForEach(p =>
                {
                    string[] prm = p.Split(new string[] { "=" }, StringSplitOptions.None);
                    if (prm.Length > 1)
                    {
                        var key = prm[0];
                        var val = prm[1];
                        if (!dic.ContainsKey(key))
                        {
                            dic.Add(key, val);
                        }
                    }
                });
            }
            return dic;
        }

        /// <summary>
        /// Reads the attachment name from the name key and falls back to attach when name is
        /// missing or blank; Params comes from GetAllParams.
        /// </summary>
        public static void RenderSystemAttachAdded(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var paramsDic = GetParamsDic(activity.Params);

            var attach = paramsDic.ContainsKey("name") ? paramsDic["name"] : string.Empty;
            //In methode AddAttachmentRow parameter changed to name
            if (string.IsNullOrWhiteSpace(attach))
            {
                attach = paramsDic.ContainsKey("attach") ? paramsDic["attach"] : string.Empty;
            }

            activity.SysText = WebCaptions.SystemAttachAdded + " " + attach;
        }

        /// <summary>
        /// Same name-then-attach lookup as RenderSystemAttachAdded, with the updated caption.
        /// </summary>
        public static void RenderSystemAttachUpdated(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var paramsDic = GetParamsDic(activity.Params);

            var attach = paramsDic.ContainsKey("name") ? paramsDic["name"] : string.Empty;
            //In methode UpdateAttachmentRow parameter changed to name
            if (string.IsNullOrWhiteSpace(attach))
            {
                attach = paramsDic.ContainsKey("attach") ? paramsDic["attach"] : string.Empty;
            }

            activity.SysText = WebCaptions.SystemAttachUpdated + " " + attach;
        }

        /// <summary>
        /// Only the attach key is read here; when it is missing the text is just the caption and a
        /// space.
        /// </summary>
        public static void RenderSystemAttachDeleted(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var paramsDic = GetParamsDic(activity.Params);

            activity.SysText = WebCaptions.SystemAttachDeleted + " " + (paramsDic.ContainsKey("attach") ? paramsDic["attach"] : string.Empty);
        }

        /// <summary>
        /// Builds HTML: the caption, the to recipients, an optional CC part, the mail body from
        /// RichDescription after a line break, then the attachment list on its own line. The to key
        /// is read with the indexer, so Params without it throws, and Render then leaves SysText
        /// empty.
        /// </summary>
        public static void RenderSystemTaskMail(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var paramsDic = GetParamsDic(activity.Params);
            string cc = (paramsDic.ContainsKey("cc") && !string.IsNullOrEmpty(paramsDic["cc"])) ? " " + WebCaptions.SystemTaskMail_CC + ": " + paramsDic["cc"] : "";
            string attachmentsStr = "";
            if (paramsDic.ContainsKey("attach_list"))
            {
                if (!string.IsNullOrEmpty(paramsDic["attach_list"]))
                {
                    attachmentsStr += "<br/>" + WebCaptions.SystemActivityTaskMailAttachments + " " + paramsDic["attach_list"];
                }
            }
            activity.SysText = WebCaptions.SystemTaskMail + " " + paramsDic["to"] + cc
                + (string.IsNullOrEmpty(activity.RichDescription) ? "" : "<br >" + activity.RichDescription)
                + attachmentsStr;
        }


        public static void RenderSystemTaskFrozen(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemTaskFrozen + " " + templateName;
        }

        /// <summary>
        /// Unfreezing shows the same text as reopening.
        /// </summary>
        public static void RenderSystemTaskUnfrozen(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            RenderSystemReopen(activity, templatesFields, item, principal);
        }

        public static void RenderSystemStatusCancel(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemStatusCancel + " " + templateName;
        }

        /// <summary>
        /// Cancelling a task shows the same text as a status cancel.
        /// </summary>
        public static void RenderSystemTaskCancel(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            RenderSystemStatusCancel(activity, templatesFields, item, principal);
        }

        public static void RenderSystemItemStarted(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            string templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemItemStarted;
        }

        public static void RenderMeetingPublish(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            activity.SysText = WebCaptions.PublishedThisDocument + ".";
        }

        /// <summary>
        /// Params is the comma-joined document names from GetParamsDocID.
        /// </summary>
        public static void RenderSystemSubitemStatusChanged(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            activity.SysText = WebCaptions.SystemSubitemStatusChanged + " " + activity.Params;
        }

        /// <summary>
        /// Same wording as RenderSystemTaskAddToParentForSub; Params holds the parent names from
        /// GetParamsParentDocID.
        /// </summary>
        static void RenderSystemMeetingAddToParentForSub(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            var templateName = GetTemplateOrTaskName(templatesFields, item.Template.ID);
            activity.SysText = WebCaptions.SystemTaskAddToParentForParent + " " + templateName + " " + WebCaptions.SYS_TO + " " + activity.Params;
        }

        /// <summary>
        /// Params, from GetAllParams, is split at its first = only: the left side names the
        /// influencing field and the right side is a comma list of the fields it changed. Each
        /// fld_&lt;id&gt; entry (prefix matched case-insensitively) becomes that field's Name;
        /// other entries containing description become the DescriptionChange caption, and the rest
        /// are looked up as resource keys and kept raw when absent. Example: fld_7=fld_12,Subject
        /// puts field 12's Name and the Subject translation in bold, then field 7's Name in bold,
        /// into the caption.
        /// </summary>
        public static void RenderSystemInfluencingValueChanged(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            // Without a = in Params this first value is the whole result: empty in the new UI, the
            // Changed caption in the old one.
            activity.SysText = principal.UseNewUi ? "" : WebCaptions.Changed;
            string[] prams = activity.Params.Split(new string[] { "=" }, 2, StringSplitOptions.None);
            if (prams.Length == 2)
            {
                string influencingValues = prams[0];
                string[] fields = prams[1].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                List<string> fieldsNames = new List<string>();
                foreach (string fieldName in fields)
                {
                    string fldName = fieldName;
                    string[] prams1 = fieldName.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                    // An entry like fld_12_x splits into three parts, so it is treated as a plain
                    // name rather than a field ID.
                    if (prams1.Length == 2 && prams1[0].ToUpper() == "FLD")
                    {
                        Field field = GetFieldByID(templatesFields, prams1[1]);
                        if (field != null)
                        {
                            fldName = field.Name;
                        }
                    }
                    else
                    {
                        if (fieldName.ToLower().IndexOf("description") > -1)
                        {
                            fldName = WebCaptions.ResourceManager.GetString("DescriptionChange");
                        }
                        else
                        {
                            string translation = WebCaptions.ResourceManager.GetString(fieldName);
                            if (translation != null)
                            {
                                fldName = translation;
                            }
                        }
                    }
                    fieldsNames.Add(fldName);
                }
                // Stays empty unless the influencing key is fld_<id> with a known field; the
                // caption then receives empty bold tags.
                string inflFildName = "";
                string[] prams2 = influencingValues.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                if (prams2.Length == 2 && prams2[0].ToUpper() == "FLD")
                {
                    Field field = GetFieldByID(templatesFields, prams2[1]);
                    if (field != null)
                    {
                        inflFildName = field.Name;
                    }
                }
                activity.SysText = string.Format(WebCaptions.SystemInfluencingValueChanged, "<b>" + string.Join(", ", fieldsNames.ToArray()) + "</b>", "<b>" + inflFildName + "</b>");
            }

        }

        /// <summary>
        /// Turns values-changed Params into a dictionary. D# date markers are removed from the
        /// whole string, empty pipe parts are skipped, and each part splits at its first = only, so
        /// values may contain =. The first occurrence of a key wins. Example:
        /// from_fld_12=D#a|to_fld_12=D#b gives from_fld_12→a and to_fld_12→b.
        /// </summary>
        public static Dictionary<string, string> RenderSystemValuesChangedGetDic(Activity activity, TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string str1 = activity.Params.Replace("D#", "");
            string[] prms = str1.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string prm in prms)
            {
                string[] vals = prm.Split(new string[] { "=" }, 2, StringSplitOptions.None);
                if (vals.Length == 2)
                {
                    var key = vals[0];
                    var val = vals[1];
                    if (!dic.ContainsKey(key))
                    {
                        dic.Add(key, val);
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Writes one HTML line per from_ key, in the form label: &lt;b&gt;new&lt;/b&gt;
        /// (LastValue: old), where new comes from the matching to_ key. In the old UI the Changed
        /// caption prefixes the whole text once; in the new UI it prefixes only the description
        /// line.
        /// </summary>
        public static void RenderSystemValuesChanged(Activity activity,  TemplatesFields templatesFields, ItemBase item, PrincipalItem principal)
        {
            activity.SysText = principal.UseNewUi ? "" : WebCaptions.Changed + " ";

            string linkProsses = "";
            Dictionary<string, string> dic = RenderSystemValuesChangedGetDic( activity,  templatesFields, item, principal);
            if (dic == null) return;
            var keys = new List<string>(dic.Keys);
            foreach (var key in keys)
            {
                // Keys look like from_<name>, to_<name> or from_fld_<id>. They are split on _, and
                // keys with fewer than two parts are skipped; to_ keys never start a line and are
                // only read as partners.
                string[] keyParams = key.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                if (keyParams.Length < 2) continue;
                List<string> prms = new List<string>(keyParams);
                var vldType = prms[0];
                var fieldName = prms[1];
                string fieldID = "";
                // Only fld keys carry a numeric field ID, in the third part; named keys leave
                // fieldID empty, so GetFieldByID returns null for them.
                if (fieldName == "fld")
                {
                    fieldID = prms[2];
                }

                if (vldType == "from")
                {
                    // A description change shows just the DescriptionChange caption, without old
                    // or new text.
                    if (fieldName == "description")
                    {
                        activity.SysText += linkProsses + (principal.UseNewUi ? WebCaptions.Changed + " " : "") + (WebCaptions.DescriptionChange) + " ";
                        linkProsses = "<br />";
                        continue; //1019|Description				Changed: Description
                    }

                    // Dropping the leading from part and rejoining keeps underscores inside names,
                    // e.g. from_status_id becomes status_id, whose partner is to_status_id; for
                    // named keys the dictionary entry at fld_<name> holds a resource key for the
                    // label.
                    prms.RemoveAt(0);
                    string keyShortName = string.Join("_", prms.ToArray()); // from_fld_1919 --->  fld_1919
                    var keyName = fieldName == "fld" ? keyShortName : "fld_" + keyShortName; // fld_status_id | fld_1883
                    var toKey = "to_" + keyShortName;

                    // Label precedence, lowest first: the raw name (or the Comment caption for
                    // user activity changes), then the field's Name or the translated fld_<name>
                    // entry, then a per-language label from FieldsLabels.
                    var fieldLabel = (activity.ActivityType == ActivityTypeEnum.SystemUserActivityChanged) ? WebCaptions.Comment : fieldName;
                    Field field = GetFieldByID(templatesFields, fieldID);
                    string curVal = dic.ContainsKey(toKey) ? dic[toKey] : string.Empty;
                    string prvVal = dic.ContainsKey(key) ? dic[key] : string.Empty;
                    // Dates are reformatted before any option-title translation; for Date fields
                    // the output depends on UseDateTime and on the principal's DateFormat.
                    var isDateTime = IsDate(fieldName, field);
                    if (isDateTime != IsDateTimeEnum.No)
                    {
                        curVal = GetDateValue(principal, curVal, isDateTime);
                        prvVal = GetDateValue(principal, prvVal, isDateTime);
                    }

                    // Set for Bool fields and for PRIORITY; the stored values of these are
                    // themselves treated as resource keys.
                    var boolToTraslat = false;
                    if (field != null)
                    {
                        fieldLabel = field.Name;
                        if ((FieldDataTypes)field.DataType == FieldDataTypes.Bool)
                        {
                            boolToTraslat = true;
                        }
                    }
                    else
                    {
                        // ResourceManager.GetString returns null for an unknown key, so an
                        // untranslated name keeps the previous label.
                        string translate = dic.ContainsKey(keyName) ? WebCaptions.ResourceManager.GetString(dic[keyName]) : null;

                        if (translate != null)
                        {
                            fieldLabel = translate;
                            if (dic[keyName] == "PRIORITY")
                            {
                                boolToTraslat = true;
                            }
                        }
                    }

                    // replace field name by label
                    try
                    {
                        // The FieldsLabels entry must belong to the item's template and match
                        // either by name (FieldID -1, case-insensitive) or by numeric field ID.
                        // Labels and ValuesLabels are JSON objects keyed by language, and Labels
                        // is looked up with principal.Lang as given. Any failure, such as
                        // malformed JSON, is logged, and the labels found so far are kept.
                        if (templatesFields != null && templatesFields.FieldsLabels != null && item != null && fieldName != null)
                        {
                            var fieldsLabels = templatesFields.FieldsLabels.FirstOrDefault(fl => fl.TemplateID == item.Template.ID
                                                                                                && ((fl.FieldID == -1 && fl.Name != null && fl.Name.ToLower() == fieldName.ToLower()) || (fl.FieldID > -1 && fl.FieldID.ToString() == fieldID)));

                            if (fieldsLabels != null && fieldsLabels.Labels != null)
                            {
                                var currLabel = JSONHelper.ToObject<Dictionary<string, string>>(fieldsLabels.Labels);
                                if (currLabel != null && principal != null && currLabel.ContainsKey(principal.Lang) && !string.IsNullOrEmpty(currLabel[principal.Lang]))
                                    fieldLabel = currLabel[principal.Lang];
                            }

                            // Only Select and MultiSelect fields have their stored values mapped
                            // to translated option titles.
                            if (fieldsLabels != null && !string.IsNullOrEmpty(fieldsLabels.ValuesLabels) && field != null && (field.DataType == (int)FieldDataTypes.Select || field.DataType == (int)FieldDataTypes.MultiSelect))
                            {
                                var valuesLabels = JSONHelper.ToObject<Dictionary<string, string>>(fieldsLabels.ValuesLabels);
                                curVal = GetTitleFromLookupValues(curVal, field, principal.Lang, valuesLabels);
                                prvVal = GetTitleFromLookupValues(prvVal, field, principal.Lang, valuesLabels);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.ServerLog.Error("Failed replace field name by label. fieldID: " + (string.IsNullOrEmpty(fieldID) ? fieldName : fieldID), ex);
                    }

                    // Translation happens only when the fld_<name> entry exists; otherwise both
                    // values become empty. A value that is not a resource key comes back null and
                    // prints as nothing.
                    if (boolToTraslat)
                    {
                        prvVal = dic.ContainsKey(keyName) ? WebCaptions.ResourceManager.GetString(prvVal) : string.Empty;
                        curVal = dic.ContainsKey(keyName) ? WebCaptions.ResourceManager.GetString(curVal) : string.Empty;
                    }

                    // Each line after the first is preceded by <br />; linkProsses is empty only
                    // before the first line.
                    activity.SysText += (linkProsses + fieldLabel + ": <b>" + curVal + "</b> (" + WebCaptions.LastValue + ": " + prvVal + ")");
                    linkProsses = "<br />";
                }

            }

        }

        /// <summary>
        /// Maps a comma list of stored option values to translated titles. Each value is matched,
        /// after trimming, against the field's LookupValues; the option ID keys valuesLabels, whose
        /// entry is a JSON object keyed by language with - replaced by _ (en-US is looked up as
        /// en_US). Non-empty titles are joined with a comma and a space. When at least one value
        /// translates, only translated titles appear; when none does, the input is returned
        /// unchanged.
        /// </summary>
        private static string GetTitleFromLookupValues(string valuesCSV, Field field, string language, Dictionary<string, string> valuesLabels)
        {
            string titles = "";
            if (!string.IsNullOrEmpty(valuesCSV))
            {
                var valuesIDs = valuesCSV.Split(',');
                foreach (var lookupValue in valuesIDs)
                {
                    var lv = field.LookupValues.Find(lookupMap => lookupMap.Value.Trim() == lookupValue.Trim());
                    if (lv != null)
                    {
                        // An option whose ID is missing from valuesLabels throws here, and the
                        // catch in RenderSystemValuesChanged logs it.
                        Dictionary<string, string> lookupTranslate = JSONHelper.ToObject<Dictionary<string, string>>(valuesLabels[lv.ID.ToString()]);
                        string newLang = language.Replace("-", "_");
                        if (lookupTranslate.ContainsKey(newLang))
                        {
                            if (!string.IsNullOrEmpty(lookupTranslate[newLang]))
                            {
                                titles += string.IsNullOrEmpty(titles) ? lookupTranslate[newLang] : ", " + lookupTranslate[newLang];
                            }
                        }
                    }
                }
            }
            return string.IsNullOrEmpty(titles) ? valuesCSV : titles;
        }

        /// <summary>
        /// Date applies to Date-typed fields and to the names DueDate, StartDate and date (exact
        /// case); DateTime applies only to reminder. The date check runs first, so a Date-typed
        /// field is never treated as DateTime.
        /// </summary>
        private static IsDateTimeEnum IsDate(string fieldName, Field field)
        {
            var isDateTime = IsDateTimeEnum.No;
            var dateFieldsNames = new Dictionary<string, string> { { "DueDate", "DueDate" }, { "StartDate", "StartDate" }, { "date", "date" } };
            var dateTimeFieldsNames = new Dictionary<string, string> { { "reminder", "reminder" } };
            if ((field != null && field.DataType == (int)FieldDataTypes.Date) || dateFieldsNames.ContainsKey(fieldName))
            {
                isDateTime = IsDateTimeEnum.Date;
            }
            else if (dateTimeFieldsNames.ContainsKey(fieldName))
            {
                isDateTime = IsDateTimeEnum.DateTime;
            }
            return isDateTime;
        }

        /// <summary>
        /// Date fields, unless UseDateTime is set, are parsed as dd/MM/yyyy and printed with the
        /// part of principal.DateFormat before its first space; if that format has no space, the
        /// value stays as stored. Everything else is parsed as dd/MM/yyyy HH:mm and printed with
        /// the whole DateFormat. Example: with format dd.MM.yyyy HH:mm a date-only value prints
        /// with dd.MM.yyyy. Values that do not parse come back unchanged, and exceptions are logged
        /// and also return the value.
        /// </summary>
        private static string GetDateValue(PrincipalItem principal, string value, IsDateTimeEnum isDateTime)
        {
            string[] dateFormatArr = null;
            try
            {
                if (isDateTime == IsDateTimeEnum.Date && !UseDateTime)
                {
                    DateTime outDt = new DateTime();
                    // With a null provider the current culture supplies the date separator that /
                    // stands for in the pattern.
                    if (DateTime.TryParseExact(value, "dd/MM/yyyy", null, DateTimeStyles.None, out outDt))
                    {
                        dateFormatArr = principal.DateFormat.Split(new string[] { " " }, StringSplitOptions.None);
                        if (dateFormatArr.Length > 1)
                        {
                            value = outDt.ToString(dateFormatArr[0]);
                        }
                    }
                }
                else
                {
                    DateTime outDt = new DateTime();
                    if (DateTime.TryParseExact(value, "dd/MM/yyyy HH:mm", null, DateTimeStyles.None, out outDt))
                    {
                        value = outDt.ToString(principal.DateFormat);
                    }
                }
            }
            catch (Exception ex)
            {
                var PrincipalID = principal != null ? principal.PrincipalID : -1;
                Log.ServerLog.Error("Failed parsing date, parameters are: PrincipalID: " + PrincipalID + ", value: " + value + ", dateFormatArr: " + (dateFormatArr != null ? dateFormatArr[0] : "null"), ex);
            }
            return value;
        }

        /// <summary>
        /// Returns null for an empty or non-numeric ID, for a null templatesFields, and for an ID
        /// that is not in FieldsDic.
        /// </summary>
        private static Field GetFieldByID(TemplatesFields templatesFields, string fieldID)
        {
            Field field = null;
            long fldID = 0;
            if (long.TryParse(fieldID, out fldID))
            {
                if (templatesFields != null && templatesFields.FieldsDic.ContainsKey(fldID))
                {
                    field = templatesFields.FieldsDic[fldID];
                }
            }
            return field;
        }

        /// <summary>
        /// Null-guarded lookup in TemplatesDic; exceptions are logged and give null.
        /// </summary>
        private static Template GetTemplateByID(TemplatesFields templatesFields, long templateID)
        {
            Template template = null;
            try
            {

                if (templatesFields != null && templatesFields.TemplatesDic != null && templatesFields.TemplatesDic.ContainsKey(templateID))
                {
                    template = templatesFields.TemplatesDic[templateID];
                }
            }
            catch (Exception ex)
            {
                Log.GetLog().Error("GetTemplateOrTaskName failed for template " + templateID, ex);
            }
            return template;
        }

        /// <summary>
        /// Falls back to the SYS_ActionItem caption when the template ID is zero or less or is not
        /// found.
        /// </summary>
        static string GetTemplateOrTaskName(TemplatesFields templatesFields, long templateID)
        {
            string templateName = WebCaptions.SYS_ActionItem;

            if (templateID > 0)
            {
                var template = GetTemplateByID(templatesFields, templateID);
                if (template != null)
                {
                    templateName = template.Name;
                }
            }

            return templateName;
        }

        #endregion Private functions

        #region Params functions

        /// <summary>
        /// Second pass: rewrites activity.Params with the registered filler, using principals and
        /// docs to turn IDs into names. Null activities and unregistered types are left as they
        /// are; a failing filler is logged, and Params keeps what it held before.
        /// </summary>
        public static void FillParams(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            if (activity != null && RenderParamsDic.ContainsKey(activity.ActivityType))
            {
                try
                {
                    RenderParamsDic[activity.ActivityType](activity, principals, docs);
                }
                catch (Exception ex)
                {
                    Log.GetLog().Error("Error in FillParams, activityID: " + activity.ActivityID, ex);
                }
            }
        }

        /// <summary>
        /// Reads the recipient IDs through GetAdditionalForward and joins the names found in
        /// principals with commas; IDs with no name are skipped. RenderSystemForward prints the
        /// result.
        /// </summary>
        static void GetParamsForward(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            var principalIDs = new HashSet<long>();
            var docIDs = new HashSet<long>();
            GetAdditionalForward(activity, ref principalIDs, ref docIDs);

            string prms = "";
            string prefix = "";
            foreach (long principalID in principalIDs)
            {
                if (principals.ContainsKey(principalID))
                {
                    prms += prefix + principals[principalID];
                    prefix = ",";
                }
            }
            activity.Params = prms;
        }

        /// <summary>
        /// Reads IDs from the to setting, then from the from setting (skipping IDs already listed),
        /// then the raw from_job text, and joins the names found and the job with pipes. Example:
        /// to 5, from 9, from_job Clerk gives &lt;name of 5&gt;|&lt;name of 9&gt;|Clerk. IDs
        /// missing from principals are skipped, which moves later entries forward;
        /// RenderSystemTransfer reads the entries by position.
        /// </summary>
        static void GetParamsSystemTransfer(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            List<long> PrincipalsIDs = new List<long>();
            string from_job = "";
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                var paramsXML = activity.ParamsXML;
                // Settings are found by text rather than by an XML parser: split at the literal
                // opening tag, take what follows its first occurrence, and cut at the next closing
                // tag. Only the first occurrence of each setting is read.
                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"to\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        List<string> tmpParams = tmpID.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string stmpID in tmpParams)
                        {
                            long tmpID1;
                            if (long.TryParse(stmpID, out tmpID1))
                            {
                                PrincipalsIDs.Add(tmpID1);
                            }
                        }
                    }
                }
                tmp = paramsXML.Split(new string[] { "<Setting Name=\"from\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        List<string> tmpParams = tmpID.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string stmpID in tmpParams)
                        {
                            long tmpID1;
                            if (long.TryParse(stmpID, out tmpID1))
                            {
                                if (!PrincipalsIDs.Contains(tmpID1))
                                    PrincipalsIDs.Add(tmpID1);
                            }
                        }
                    }
                }
                tmp = paramsXML.Split(new string[] { "<Setting Name=\"from_job\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        from_job = params1[0];
                    }
                }
            }

            string prms = "";
            string prefix = "";
            foreach (long principalID in PrincipalsIDs)
            {
                if (principals.ContainsKey(principalID))
                {
                    prms += prefix + principals[principalID];
                    prefix = "|";
                }
            }
            if (!string.IsNullOrEmpty(from_job))
            {
                prms = prms + prefix + from_job;

            }
            activity.Params = prms;

        }

        /// <summary>
        /// Used for types whose renderers take no parameters; the literal None is stored.
        /// </summary>
        static void GetParamsNone(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            activity.Params = "None";
        }

        /// <summary>
        /// Joins with commas the names of the parent IDs found by GetAdditionalParentDocID; at most
        /// one ID is found, since only the first parent setting is read.
        /// </summary>
        static void GetParamsParentDocID(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            var principalIDs = new HashSet<long>();
            var docIDs = new HashSet<long>();
            GetAdditionalParentDocID(activity, ref principalIDs, ref docIDs);

            string prms = "";
            string prefix = "";
            foreach (long docID in docIDs)
            {
                if (docs.ContainsKey(docID))
                {
                    prms += prefix + docs[docID];
                    prefix = ",";
                }
            }
            activity.Params = prms;
        }

        /// <summary>
        /// Writes task=&lt;name&gt;|parent=&lt;name&gt; for the task/parent renderers, leaving a
        /// name empty when its ID is not in docs.
        /// </summary>
        static void GetParamsTaskParentDocID(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            string prms = "";
            // -1 marks a missing setting; a setting that fails to parse sets the ID to 0, because
            // TryParse writes 0 on failure. In both cases the name stays empty unless docs has
            // that key.
            long taskID = -1;
            long parentID = -1;
            string strTaskID = "";
            string strParentID = "";

            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                string paramsXML = activity.ParamsXML;

                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"task\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        long.TryParse(tmpID, out taskID);
                    }
                }

                tmp = paramsXML.Split(new string[] { "<Setting Name=\"parent\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        long.TryParse(tmpID, out parentID);
                    }
                }
            }

            if (docs.ContainsKey(taskID))
            {
                strTaskID = docs[taskID];
            }
            if (docs.ContainsKey(parentID))
            {
                strParentID = docs[parentID];
            }
            prms = "task=" + strTaskID + "|parent=" + strParentID;

            activity.Params = prms;
        }

        /// <summary>
        /// Joins the meeting names for the ID read by GetAdditionalMeetingDocID.
        /// </summary>
        static void GetParamsMeetingDocID(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            var principalIDs = new HashSet<long>();
            var docIDs = new HashSet<long>();
            GetAdditionalMeetingDocID(activity, ref principalIDs, ref docIDs);

            string prms = "";
            string prefix = "";
            foreach (long docID in docIDs)
            {
                if (docs.ContainsKey(docID))
                {
                    prms += prefix + docs[docID];
                    prefix = ",";
                }
            }
            activity.Params = prms;
        }

        /// <summary>
        /// Joins the document names for the ID read by GetAdditionalDocID.
        /// </summary>
        static void GetParamsDocID(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            var principalIDs = new HashSet<long>();
            var docIDs = new HashSet<long>();
            GetAdditionalDocID(activity, ref principalIDs, ref docIDs);

            string prms = "";
            string prefix = "";
            foreach (long docID in docIDs)
            {
                if (docs.ContainsKey(docID))
                {
                    prms += prefix + docs[docID];
                    prefix = ",";
                }
            }
            activity.Params = prms;
        }

        /// <summary>
        /// Keeps the raw text of the date setting. The D# prefix is part of the search text, so a
        /// value without it is not found and Params becomes empty.
        /// </summary>
        static void GetParamsDate(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            string prms = "";

            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                string paramsXML = activity.ParamsXML;

                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"date\">D#" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        prms = params1[0];
                    }
                }
            }

            activity.Params = prms;
        }

        /// <summary>
        /// Flattens every setting into name=value pairs joined by pipes. For each segment after
        /// &lt;Setting Name=", the name runs to the first quote, and the value starts after the
        /// first quote-bracket and ends at the closing tag. Example: &lt;Setting
        /// Name="a"&gt;1&lt;/Setting&gt;&lt;Setting Name="b"&gt;2&lt;/Setting&gt; gives a=1|b=2.
        /// Values are copied as they are, including D# markers that later parsers strip.
        /// </summary>
        static void GetAllParams(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            string prms = "";
            string delimiter = "";
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                string paramsXML = activity.ParamsXML;

                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    for (int i = 1; i < tmp.Count; i++)
                    {
                        string str1 = tmp[i];
                        List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                        if (params1.Count > 0)
                        {
                            string prm = params1[0];
                            string name = prm.Substring(0, prm.IndexOf("\""));
                            string value = prm.Substring(prm.IndexOf("\">") + "\">".Length);
                            prms = prms + delimiter + name + "=" + value;
                            delimiter = "|";
                        }
                    }
                }
            }

            activity.Params = prms;
        }

        /// <summary>
        /// Builds from|to|text for RenderSystemVacationDueDateChanged. A pipe is added only when to
        /// or text is found, so a missing to or text shortens the string, while a missing from
        /// leaves the first slot empty.
        /// </summary>
        static void GetParamsForDueDateChanged(Activity activity, Dictionary<long, string> principals, Dictionary<long, string> docs)
        {
            string prms = "";

            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                string paramsXML = activity.ParamsXML;

                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"from\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        prms = params1[0];
                    }
                }
                tmp = paramsXML.Split(new string[] { "<Setting Name=\"to\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        prms += "|" + params1[0];
                    }
                }
                tmp = paramsXML.Split(new string[] { "<Setting Name=\"text\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        prms += "|" + params1[0];
                    }
                }

            }

            activity.Params = prms;
        }

        #endregion Params functions

        #region GetAdditionalDataIDs functions

        /// <summary>
        /// First pass: collects the principal and document IDs mentioned in the ParamsXML of all
        /// activities into fresh sets, so names can be fetched once for the whole list. Null
        /// activities and types without a collector are skipped; a failure on one activity is
        /// logged and the remaining activities are still processed.
        /// </summary>
        public static void GetAdditionalDataIDsForRenderingActivitiesParams(List<Activity> activities, out HashSet<long> principalIDs, out HashSet<long> docIDs)
        {
            principalIDs = new HashSet<long>();
            docIDs = new HashSet<long>();

            foreach (var activity in activities)
            {
                if (activity != null && GetAdditionalDataForActivityDic.ContainsKey(activity.ActivityType))
                {
                    try
                    {
                        GetAdditionalDataForActivityDic[activity.ActivityType](activity, ref principalIDs, ref docIDs);
                    }
                    catch (Exception ex)
                    {
                        Log.GetLog().Error("Error in GetAdditionalDataIDsForRenderingActivitiesParams, activityID: " + activity.ActivityID, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Adds every numeric ID from the pipe-separated to setting to principalIDs, skipping empty
        /// and non-numeric parts. GetParamsForward reuses it to get the same IDs back.
        /// </summary>
        static void GetAdditionalForward(Activity activity, ref HashSet<long> principalIDs, ref HashSet<long> docIDs)
        {
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                var paramsXML = activity.ParamsXML;
                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"to\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        List<string> tmpParams = tmpID.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string stmpID in tmpParams)
                        {
                            long tmpID1;
                            if (long.TryParse(stmpID, out tmpID1))
                            {
                                if (!principalIDs.Contains(tmpID1))
                                    principalIDs.Add(tmpID1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the numeric IDs from both the to and from settings to principalIDs; docIDs is not
        /// touched.
        /// </summary>
        static void GetAdditionalSystemTransfer(Activity activity, ref HashSet<long> principalIDs, ref HashSet<long> docIDs)
        {
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                var paramsXML = activity.ParamsXML;
                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"to\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        List<string> tmpParams = tmpID.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string stmpID in tmpParams)
                        {
                            long tmpID1;
                            if (long.TryParse(stmpID, out tmpID1))
                            {
                                if (!principalIDs.Contains(tmpID1))
                                    principalIDs.Add(tmpID1);
                            }
                        }
                    }
                }
                tmp = paramsXML.Split(new string[] { "<Setting Name=\"from\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        List<string> tmpParams = tmpID.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string stmpID in tmpParams)
                        {
                            long tmpID1;
                            if (long.TryParse(stmpID, out tmpID1))
                            {
                                if (!principalIDs.Contains(tmpID1))
                                    principalIDs.Add(tmpID1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the single numeric parent ID to docIDs; a value like 12|13 does not parse as one
        /// number and adds nothing.
        /// </summary>
        static void GetAdditionalParentDocID(Activity activity, ref HashSet<long> principalIDs, ref HashSet<long> docIDs)
        {
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                var paramsXML = activity.ParamsXML;
                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"parent\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        long tmpID1;
                        if (long.TryParse(tmpID, out tmpID1))
                        {
                            if (!docIDs.Contains(tmpID1))
                                docIDs.Add(tmpID1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the task ID and the parent ID, each parsed as a single number, to docIDs.
        /// </summary>
        static void GetAdditionalTaskParentDocID(Activity activity, ref HashSet<long> principalIDs, ref HashSet<long> docIDs)
        {
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                var paramsXML = activity.ParamsXML;
                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"task\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        long tmpID1;
                        if (long.TryParse(tmpID, out tmpID1))
                        {
                            if (!docIDs.Contains(tmpID1))
                                docIDs.Add(tmpID1);
                        }
                    }
                }
                tmp = paramsXML.Split(new string[] { "<Setting Name=\"parent\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        long tmpID1;
                        if (long.TryParse(tmpID, out tmpID1))
                        {
                            if (!docIDs.Contains(tmpID1))
                                docIDs.Add(tmpID1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the numeric ID from the meeting setting to docIDs.
        /// </summary>
        static void GetAdditionalMeetingDocID(Activity activity, ref HashSet<long> principalIDs, ref HashSet<long> docIDs)
        {
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                var paramsXML = activity.ParamsXML;
                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"meeting\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        long tmpID1;
                        if (long.TryParse(tmpID, out tmpID1))
                        {
                            if (!docIDs.Contains(tmpID1))
                                docIDs.Add(tmpID1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the numeric ID from the id setting to docIDs.
        /// </summary>
        static void GetAdditionalDocID(Activity activity, ref HashSet<long> principalIDs, ref HashSet<long> docIDs)
        {
            if (!string.IsNullOrEmpty(activity.ParamsXML))
            {
                var paramsXML = activity.ParamsXML;
                List<string> tmp = paramsXML.Split(new string[] { "<Setting Name=\"id\">" }, StringSplitOptions.None).ToList();
                if (tmp.Count > 1)
                {
                    string str1 = tmp[1];
                    List<string> params1 = str1.Split(new string[] { "</Setting>" }, StringSplitOptions.None).ToList();
                    if (params1.Count > 0)
                    {
                        string tmpID = params1[0];
                        long tmpID1;
                        if (long.TryParse(tmpID, out tmpID1))
                        {
                            if (!docIDs.Contains(tmpID1))
                                docIDs.Add(tmpID1);
                        }
                    }
                }
            }
        }

        #endregion GetAdditionalDataIDs functions
    }
}
