/*
 * Base for master pages that feed client-side start-up scripts into the BaseClientSidePage using
 * them. A subclass supplies a dictionary of script key to script text in
 * CreateInitializationScriptsDictionary. WritePageScripts registers each entry on the page once,
 * either from Page_PreRender or on the first read of ClientInstanceName. Unlike the control and
 * user-control bases, it sets no thread culture, builds no child controls first and hands over no
 * style sheets.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.UI;

namespace SelraNia.Shared.Web.Common
{
    public abstract class BaseClientSideMasterPage : System.Web.UI.MasterPage, IClientSideControl
    {
        /// <summary>
        /// Protected, so subclasses can read or set the name and the once-only flag directly. A
        /// null or empty name is generated on the next read.
        /// </summary>
        protected string _clientInstanceName;
        protected bool _addedPageScripts;

        public virtual CultureInfo CultureInfo { get; set; }

        public virtual bool RightToLeftLayout { get; set; }

        public DefaultBoolean RightToLeftBoolean
        {
            get { return RightToLeftLayout ? DefaultBoolean.True : DefaultBoolean.False; }
        }

        /// <summary>
        /// Runs WritePageScripts before returning, so reading the name registers the scripts if
        /// that has not happened yet.
        /// </summary>
        public string ClientInstanceName
        {
            get
            {
                WritePageScripts();
                return _clientInstanceName;
            }
        }

        /// <summary>
        /// Generated lazily from GetControlUniqueString, which by default returns ClientID. Reading
        /// this does not register scripts.
        /// </summary>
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
        /// Throws unless the hosting page derives from BaseClientSidePage.
        /// </summary>
        public BaseClientSidePage ClientSidePage
        {
            get
            {
                if (Page is BaseClientSidePage)
                    return (BaseClientSidePage)Page;
                throw new Exception("BaseClientSideMasterPage must be contained inside a BaseClientSidePage");
            }
        }

        /// <summary>
        /// Bound by name through ASP.NET AutoEventWireup rather than being an override. With
        /// wire-up turned off, only a read of ClientInstanceName triggers registration.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!Visible)
                return;

            WritePageScripts();
        }

        protected virtual void WritePageScripts()
        {
            if (_addedPageScripts)
                return;

            InitializeClientSideBehaviour(InnerClientInstanceName);
            // Set after registration so later calls return at once.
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

        /// <summary>
        /// There is no Visible check here. The only check is in Page_PreRender, so a read of
        /// ClientInstanceName registers scripts even while the master page is hidden.
        /// </summary>
        protected virtual void InitializeClientSideBehaviour(string clientInstanceName)
        {
            var loadingScripts = CreateInitializationScriptsDictionary(clientInstanceName);
            foreach (var script in loadingScripts)
                ClientSidePage.RegisterLoadingScript(script.Key, script.Value);
        }
        
        /// <summary>
        /// All JSON and script helpers delegate to JSManager, and the IEnumerable overloads copy
        /// the sequence to an array first.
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
