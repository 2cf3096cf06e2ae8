/*
 * Base for server controls that pass client-side start-up scripts and style sheets to the
 * BaseClientSidePage they sit on. A subclass builds a dictionary of script key to script text in
 * CreateInitializationScriptsDictionary. WritePageScripts runs that build once per instance,
 * registers each entry on the page, and copies the control's style sheet references into the
 * page's list, which the page writes out later. The run happens in OnPreRender after the thread
 * culture is set, or earlier if ClientInstanceName is read first. The JSON and script helpers pass
 * straight through to JSManager.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using UI = System.Web.UI;

namespace SelraNia.Shared.Web.Common
{
    public abstract class BaseClientSideControl : UI.Control, IClientSideControl
    {
        /// <summary>
        /// Backing field for both name properties. Null or empty means the name has not been
        /// generated yet, and it is then filled from GetControlUniqueString.
        /// </summary>
        private string _clientInstanceName;
        /// <summary>
        /// Set once WritePageScripts has run, so scripts and style sheets reach the page at most
        /// once per instance.
        /// </summary>
        private bool _addedPageScripts;
        
        /// <summary>
        /// Filled through AddStyleSheetReferrence and copied onto the page's list in
        /// InitializeClientSideBehaviour. Entries added after that copy never reach the page.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<StyleSheetReference> StyleSheetReferences { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CultureInfo CultureInfo { get; set; }

        public virtual bool RightToLeftLayout { get; set; }

        /// <summary>
        /// Maps the flag to DevExpress's three-state value, yielding only True or False and never
        /// Default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevExpress.Utils.DefaultBoolean RightToLeftBoolean
        {
            get { return RightToLeftLayout ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; }
        }

        /// <summary>
        /// Reading this runs WritePageScripts first, so asking for the name also triggers script
        /// registration. That can happen before PreRender, and so before InitializeCulture has set
        /// the thread culture.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ClientInstanceName
        {
            get
            {
                WritePageScripts();
                return _clientInstanceName;
            }
        }
        
        /// <summary>
        /// Returns the name without registering scripts. It is generated lazily, so by default it
        /// equals ClientID the first time it is read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Throws when the control is not on a BaseClientSidePage, including while Page is still
        /// null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseClientSidePage ClientSidePage
        {
            get
            {
                if (Page is BaseClientSidePage)
                    return (BaseClientSidePage)Page;

                throw new System.Exception("BaseClientSideControl must be contained inside a BaseClientSidePage");
            }
        }

        protected BaseClientSideControl()
        {
            StyleSheetReferences = new List<StyleSheetReference>();
        }

        /// <summary>
        /// Replaces both the formatting culture and the UI culture of the current thread. A null
        /// CultureInfo leaves the thread's cultures as they are.
        /// </summary>
        protected virtual void InitializeCulture()
        {
            if (CultureInfo == null)
                return;

            Thread.CurrentThread.CurrentCulture = CultureInfo;
            Thread.CurrentThread.CurrentUICulture = CultureInfo;
        }

        /// <summary>
        /// Child controls are built at Init so they already exist when script generation reads
        /// them.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        /// <summary>
        /// Hidden controls register nothing here. The culture is applied before WritePageScripts so
        /// scripts built during this call use it.
        /// </summary>
        protected override void OnPreRender(System.EventArgs e)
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

        /// <summary>
        /// Subclasses return script key to script text. The page keeps the first script for each
        /// key and drops later ones with the same key.
        /// </summary>
        protected abstract Dictionary<string, string> CreateInitializationScriptsDictionary(string clientInstanceName);

        protected virtual void InitializeClientSideBehaviour(string clientInstanceName)
        {
            if (!Visible)
                return;

            var loadingScripts = CreateInitializationScriptsDictionary(clientInstanceName);
            foreach (var script in loadingScripts)
                ClientSidePage.RegisterLoadingScript(script.Key, script.Value);
            
            // Style sheets go to the page unfiltered; the page skips repeated names when it writes
            // the links.
            if (StyleSheetReferences.Count > 0) 
                ClientSidePage.StyleSheetReferences.AddRange(StyleSheetReferences);

        }

        protected void AddStyleSheetReferrence(string styleSheetName, string styleSheetURI)
        {
            StyleSheetReferences.Add(new StyleSheetReference{ Name = styleSheetName, Path = styleSheetURI});
        }

        /// <summary>
        /// These helpers delegate to JSManager. The IEnumerable overloads first copy the sequence
        /// to an array, and GetJSONForEnumerable uses the array form of JSManager.GetJSONForArray.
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
