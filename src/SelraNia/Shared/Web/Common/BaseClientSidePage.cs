/*
 * Base page that gathers client-side start-up scripts from itself and from the client-side
 * controls, master pages and user controls on it, then writes them and their style sheets into the
 * response. Scripts arrive through RegisterLoadingScript into a dictionary in which the first
 * script for a key wins. The page adds its own scripts in OnPreRender and child controls add
 * theirs in their own PreRender. OnPreRenderComplete, which follows all of these, turns the
 * collected style sheets into head links and the scripts into startup scripts. Those scripts are
 * optionally wrapped in a jQuery ready handler and bracketed by showing and hiding LoadingPopup.
 */
using SelraNia.Common.Logging;
using DevExpress.Utils;
using DevExpress.Web.ASPxPopupControl;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using UI = System.Web.UI;

namespace SelraNia.Shared.Web.Common
{
    public abstract class BaseClientSidePage : System.Web.UI.Page, IClientSideControl
    {
        /// <summary>
        /// The arguments are the key, the script kept and the script dropped.
        /// </summary>
        private const string DUPLICATE_SCRIPTS_ERROR_FORMAT = "Duplicate script key {0}.\nExisting script: {1}.\nNew script: {2}.";
        /// <summary>
        /// Filled with the popup's client name to emit a call on that client object.
        /// </summary>
        private const string SHOW_LOADING_POPUP_FORMAT = "{0}.Show();";
        private const string HIDE_LOADING_POPUP_FORMAT = "{0}.Hide();";

        private string _clientInstanceName;
        private bool _addedPageScripts;

        /// <summary>
        /// Maps script key to script text and is filled by RegisterLoadingScript. Each key is
        /// written out once in OnPreRenderComplete.
        /// </summary>
        private Dictionary<string, string> LoadingScripts { get; set; }

        /// <summary>
        /// Child controls append to this list, so it may hold repeated names; OnPreRenderComplete
        /// writes each name only once.
        /// </summary>
        public List<StyleSheetReference> StyleSheetReferences { get; private set; }

        /// <summary>
        /// Built from the current culture's name on every read, so each call returns a new instance.
        /// </summary>
        public new CultureInfo CultureInfo { get { return new CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name); } }

        public virtual bool RightToLeftLayout { get; set; }

        public DefaultBoolean RightToLeftBoolean
        {
            get { return RightToLeftLayout ? DefaultBoolean.True:DefaultBoolean.False; }
        }

        public string ClientInstanceName
        {
            get
            {
                WritePageScripts();
                return _clientInstanceName;
            }
        }

        public string InnerClientInstanceName
        {
            get
            {
                if (string.IsNullOrEmpty(_clientInstanceName))
                    GenerateClientInstanceName();
                
                return _clientInstanceName;
            }
            private set { _clientInstanceName = value; }
        }

        /// <summary>
        /// Read from JSManager.Settings on every access, so a change there applies to the next
        /// duplicate.
        /// </summary>
        private bool LogDuplicateScripts
        {
            get { return JSManager.Settings.LogDuplicateScripts; }
        }

        /// <summary>
        /// When set, its Show call is emitted before the loading scripts and its Hide call after
        /// them.
        /// </summary>
        public ASPxPopupControl LoadingPopup { get; set; }

        protected BaseClientSidePage()
        {
            LoadingScripts = new Dictionary<string, string>();
            StyleSheetReferences = new List<StyleSheetReference>();
        }

        /// <summary>
        /// The first script for a key is kept and later ones are ignored. For example, two calls
        /// with key "grid" keep the first text. The dropped script is logged at Debug level only
        /// when LogDuplicateScripts is on.
        /// </summary>
        public void RegisterLoadingScript(string key, string script)
        {
            if (!LoadingScripts.ContainsKey(key))
            {
                LoadingScripts.Add(key, script);
                return;
            }

            if (LogDuplicateScripts)
                Log.GetLog().Debug(string.Format(DUPLICATE_SCRIPTS_ERROR_FORMAT, key, LoadingScripts[key], script));
        }

        /// <summary>
        /// Runs before the child controls' PreRender, so the page's own scripts enter
        /// LoadingScripts first and win on shared keys.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Visible)
                return;

            InitializeCulture();
            WritePageScripts();
        }

        /// <summary>
        /// Runs after every control's PreRender, so all scripts and style sheets registered there
        /// are present.
        /// </summary>
        protected override void OnPreRenderComplete(EventArgs e)
        {

            // Tracks the names already written. For two references named "main" with different
            // paths, only the first path becomes a link.
            List<string> writtenStyleSheets = new List<string>();
            foreach (StyleSheetReference styleSheetReference in StyleSheetReferences)
            {
                if (writtenStyleSheets.Contains(styleSheetReference.Name))
                    continue;

                AddStyleSheetReferrence(styleSheetReference.Path);
                writtenStyleSheets.Add(styleSheetReference.Name);
            }

            // The client name is whatever JSManager.GetNonEmptyString picks from
            // ClientInstanceName and ClientID.
            if (LoadingPopup != null)
                Page.ClientScript.RegisterStartupScript(GetType(), "ShowLoadingPopup",
                    String.Format(SHOW_LOADING_POPUP_FORMAT, JSManager.GetNonEmptyString(LoadingPopup.ClientInstanceName, LoadingPopup.ClientID)) + Environment.NewLine, true);

            // With JSInitializationOnReady on, the scripts go inside a function passed to
            // $(window).ready. Before that, a top-level var declaration is registered for each
            // script that assigns a plain name, so the name is declared at page level outside the
            // callback.
            var loadingScriptsForJsInitializationOnReady = new Dictionary<string, string>();
            var addJsInitializationOnReady = JSManager.Settings.JSInitializationOnReady;
            if (addJsInitializationOnReady)
            {
                foreach (var loadingScript in LoadingScripts)
                {
                    if (ContainsNewVariable(loadingScript.Value, out string vname))
                    {
                        // Keyed by "var " plus the script key, so each loading script contributes
                        // at most one declaration.
                        Page.ClientScript.RegisterStartupScript(GetType(), "var " + loadingScript.Key, "var " + vname + ";" + Environment.NewLine, true);
                    }
                    loadingScriptsForJsInitializationOnReady.Add(loadingScript.Key, loadingScript.Value);
                }

                // The opening text, the loading scripts and the closing "});" are registered in
                // that order so the scripts fall between them. Registrations reusing a type and
                // key already taken, such as ReadyStartTag or ShowLoadingPopup, are ignored.
                Page.ClientScript.RegisterStartupScript(GetType(), "ReadyStartTag", "$(window).ready(function() {" + Environment.NewLine, true);
            }

            foreach (var loadingScript in addJsInitializationOnReady ? loadingScriptsForJsInitializationOnReady : LoadingScripts)
                Page.ClientScript.RegisterStartupScript(GetType(), loadingScript.Key, loadingScript.Value + Environment.NewLine, true);

            if (addJsInitializationOnReady)
                Page.ClientScript.RegisterStartupScript(GetType(), "ReadyEndTag", "});" + Environment.NewLine, true);

            if (LoadingPopup != null)
                Page.ClientScript.RegisterStartupScript(GetType(), "HideLoadingPopup",
                    String.Format(HIDE_LOADING_POPUP_FORMAT, JSManager.GetNonEmptyString(LoadingPopup.ClientInstanceName, LoadingPopup.ClientID)) + Environment.NewLine, true);

            // Called last, so PreRenderComplete handlers run after the scripts and links are
            // registered.
            base.OnPreRenderComplete(e);
        }

        /// <summary>
        /// Finds the first "name =" in the script, where a space before "=" is required, and
        /// returns that name. For example, "grid1 = new X()" gives "grid1" and true, "window.grid =
        /// x" gives "window.grid" but false, and "a=1" does not match, giving "" and false.
        /// </summary>
        private bool ContainsNewVariable(string script, out string vname)
        {
            var varRegex = new Regex("([_.A-Za-z0-9]+) =");
            var match = varRegex.Match(script);
            vname = "";
            if (match.Success)
            {
                vname = match.Value.Replace(" =", "");
                return !match.Value.Contains(".");
            }
            return false;
        }

        /// <summary>
        /// Page-level counterpart of the controls' method, registering the page's own scripts into
        /// LoadingScripts once.
        /// </summary>
        protected virtual void WritePageScripts()
        {
            if (_addedPageScripts)
                return;

            EnsureChildControls();
            InitializeClientSideBehaviour(InnerClientInstanceName);
            _addedPageScripts = true;
        }

        protected virtual void GenerateClientInstanceName()
        {
            InnerClientInstanceName = GetControlUniqueString();
        }

        protected virtual string GetControlUniqueString()
        {
            return ClientID;
        }

        protected abstract Dictionary<string, string> CreateInitializationScriptsDictionary(string clientInstanceName);

        protected virtual void InitializeClientSideBehaviour(string clientInstanceName)
        {
            if (!Visible)
                return;

            var loadingScripts = CreateInitializationScriptsDictionary(clientInstanceName);
            foreach (var script in loadingScripts)
                RegisterLoadingScript(script.Key, script.Value);
        }

        /// <summary>
        /// Queues a named reference for OnPreRenderComplete to write. The one-argument overload
        /// below writes a link immediately and skips the name check.
        /// </summary>
        protected void AddStyleSheetReferrence(string styleSheetName, string styleSheetURI)
        {
            StyleSheetReferences.Add(new StyleSheetReference { Name = styleSheetName, Path = styleSheetURI });
        }

        /// <summary>
        /// Adds the link to Page.Header, which needs a server-side head element. Without one,
        /// Header is null and this call throws.
        /// </summary>
        public void AddStyleSheetReferrence(string styleSheetURI)
        {
            HtmlLink link = new HtmlLink();
            link.Href = styleSheetURI;
            link.Attributes.Add("rel", "stylesheet");
            link.Attributes.Add("type", "text/css");
            Page.Header.Controls.Add(link);
        }

        /// <summary>
        /// Resolves the resource against the base type of the runtime type, whose assembly must
        /// contain the named resource.
        /// </summary>
        protected string GetEmbeddedResourceURI(string embeddedResourceURI)
        {
            return Page.ClientScript.GetWebResourceUrl(GetType().BaseType, embeddedResourceURI);
        }

        /// <summary>
        /// JSON and script helpers delegate to JSManager, and the IEnumerable overloads copy the
        /// sequence to an array first.
        /// </summary>
        protected JSONScript GetJSON(string labelFormat, params string[][] labels)
        {
            return JSManager.GetJSON(labelFormat, labels);
        }

        protected JSONScript GetJSONForLabels(params string[][] labels)
        {
            return JSManager.GetJSONForLabels(labels);
        }

        protected JSONScript GetJSONForMethods(params string[][] labels)
        {
            return JSManager.GetJSONForMethods(labels);
        }

        protected JSONScript GetJSONForEnums(params string[][] labels)
        {
            return JSManager.GetJSONForEnums(labels);
        }

        protected JSONScript GetJSONForArray(params object[] objects)
        {
            return JSManager.GetJSONForArray(objects);
        }

        protected JSONScript GetJSON(string labelFormat, IEnumerable<string[]> labels)
        {
            return JSManager.GetJSON(labelFormat, labels.ToArray());
        }

        protected JSONScript GetJSONForLabels(IEnumerable<string[]> labels)
        {
            return JSManager.GetJSONForLabels(labels.ToArray());
        }

        protected JSONScript GetJSONForMethods(IEnumerable<string[]> labels)
        {
            return JSManager.GetJSONForMethods(labels.ToArray());
        }

        protected JSONScript GetJSONForEnums(IEnumerable<string[]> labels)
        {
            return JSManager.GetJSONForEnums(labels.ToArray());
        }

        protected JSONScript GetJSONForEnumerable(IEnumerable<object> objects)
        {
            return JSManager.GetJSONForArray(objects.ToArray());
        }
        
        protected string CreateInitializationScript(string clientInstanceName, string jsObject, params object[] clientObjects)
        {
            return JSManager.CreateInitializationScript(clientInstanceName, jsObject, clientObjects);
        }
    }
}
