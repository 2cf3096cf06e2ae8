/*
 * Base for user controls that pass client-side start-up scripts and style sheets to the
 * BaseClientSidePage hosting them. A subclass returns script key to script text from
 * CreateInitializationScriptsDictionary. WritePageScripts runs once, either from OnPreRender after
 * the thread culture is set or earlier on the first read of ClientInstanceName. It registers each
 * script on the page and appends this control's style sheet references to the page's list. Load
 * handling is skipped for hidden instances, and the JSON and script helpers delegate to JSManager.
 */
using SelraNia.Common.Logging;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web.UI;

namespace SelraNia.Shared.Web.Common
{
    public abstract class BaseClientSideUserControl : System.Web.UI.UserControl, IClientSideControl
    {
        /// <summary>
        /// The format argument is the control's ID.
        /// </summary>
        public const string STYLE_SHEET_MUST_HAVE_BASE_CLIENT_SIDE_PAGE_ERROR = "BaseClientSideUserControl must exist in a BaseClientSidePage to pass style sheets. Control ID: {0}";

        /// <summary>
        /// Null or empty until generated from GetControlUniqueString, which by default returns
        /// ClientID.
        /// </summary>
        private string _clientInstanceName;
        /// <summary>
        /// Guards WritePageScripts so registration happens only once per instance.
        /// </summary>
        private bool _addedPageScripts;

        /// <summary>
        /// Filled by AddStyleSheetReferrence and copied to the page when scripts are registered, so
        /// later additions are not passed on.
        /// </summary>
        public List<StyleSheetReference> StyleSheetReferences { get; private set; }

        protected BaseClientSideUserControl()
        {
            StyleSheetReferences = new List<StyleSheetReference>();
        }

        public virtual CultureInfo CultureInfo { get; set; }

        public virtual bool RightToLeftLayout { get; set; }

        /// <summary>
        /// Yields only True or False, never DevExpress's Default.
        /// </summary>
        public DefaultBoolean RightToLeftBoolean
        {
            get { return RightToLeftLayout ? DefaultBoolean.True : DefaultBoolean.False; }
        }

        /// <summary>
        /// Reading the name registers the scripts first if that has not happened yet, possibly
        /// before PreRender's culture change.
        /// </summary>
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
                if (String.IsNullOrEmpty(_clientInstanceName))
                    GenerateClientInstanceName();

                return _clientInstanceName;
            }
            private set { _clientInstanceName = value; }
        }

        /// <summary>
        /// Throws when the hosting page is not a BaseClientSidePage.
        /// </summary>
        public BaseClientSidePage ClientSidePage
        {
            get
            {
                if (Page is BaseClientSidePage)
                    return (BaseClientSidePage) Page;

                throw new Exception("BaseClientSideUserControl must be contained inside a BaseClientSidePage");
            }
        }

        /// <summary>
        /// A null CultureInfo leaves the thread cultures unchanged. Otherwise both the formatting
        /// and UI culture of the current thread are replaced.
        /// </summary>
        protected virtual void InitializeCulture()
        {
            if (CultureInfo == null)
                return;

            Thread.CurrentThread.CurrentCulture = CultureInfo;
            Thread.CurrentThread.CurrentUICulture = CultureInfo;
        }

        /// <summary>
        /// When the control is hidden, base.OnLoad is not called, so the Load event and any
        /// handlers on it do not run for this instance.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!Visible)
                return;

            base.OnLoad(e);
        }

        /// <summary>
        /// The culture is set before the scripts are built, and hidden controls register nothing
        /// here.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Visible)
                return;

            InitializeCulture();
            WritePageScripts();
        }

        protected virtual void WritePageScripts()
        {
            if (_addedPageScripts)
                return;

            EnsureChildControls();
            InitializeClientSideBehaviour(InnerClientInstanceName);
            // Set even when InitializeClientSideBehaviour returned early because the control was
            // hidden, so a later call does not retry.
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
                ClientSidePage.RegisterLoadingScript(script.Key, script.Value);

            // If the dictionary had entries, ClientSidePage has already thrown on a page of
            // another type, so the log branch is reached only when it was empty. References handed
            // to the page are de-duplicated by name when written.
            if (Page is BaseClientSidePage)
                ((BaseClientSidePage)Page).StyleSheetReferences.AddRange(StyleSheetReferences);
            else
                if (StyleSheetReferences.Count > 0)
                    Log.GetLog().Error(string.Format(STYLE_SHEET_MUST_HAVE_BASE_CLIENT_SIDE_PAGE_ERROR, ID));
        }

        protected void AddStyleSheetReferrence(string styleSheetName, string styleSheetURI)
        {
            StyleSheetReferences.Add(new StyleSheetReference { Name = styleSheetName, Path = styleSheetURI });
        }
        
        /// <summary>
        /// Looks the resource up against the base type of the runtime type rather than the runtime
        /// type itself.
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
