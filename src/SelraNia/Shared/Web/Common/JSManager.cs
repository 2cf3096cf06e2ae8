/*
 * Builds JavaScript source text on the server for pages that use ASP.NET and DevExpress web
 * controls: object literals and arrays from label pairs or values, and constructor calls that take
 * controls as client-side arguments. Values become script text through GetObjectClientSideName,
 * which maps controls to client instance names or jQuery selectors, emits JSONScript text as it
 * is, and otherwise uses a JavaScriptSerializer built once from configured converters in the
 * static constructor. String content is escaped by RemoveIllegalCharacters, whose keepEnds flag
 * decides whether the text is a whole token or goes inside quotes. Dotted constructor namespaces
 * can be shortened through a static cache that ShortenNameSpace and AddNamespace share under one
 * lock, when ScriptManagerSettings asks for it.
 */
namespace SelraNia.Shared.Web.Common
{
    using SelraNia.Common.Logging;

    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Reflection;
    using System.Web.Configuration;
    using System.Web.Script.Serialization;
    using System.Web.UI;

    public class JSManager
    {
        #region CONSTANTS

        /// <summary>
        /// Formatted with a key quote and a value quote, the escaped braces become the placeholders
        /// of a second template: quotes on both give "\"{0}\": \"{1}\"", key only gives "\"{0}\":
        /// {1}", value only gives "{0}: \"{1}\"".
        /// </summary>
        private const string JSON_ITEM_TEMPLATE = "{0}{{0}}{0}: {1}{{1}}{1}";
        /// <summary>
        /// Placeholders are the variable name, the constructor and the comma-separated arguments;
        /// JS_INITIALIZATION_TEMPLATE is the same call without the assignment.
        /// </summary>
        private const string JS_OBJECT_INITIALIZATION_TEMPLATE = "{0} = new {1}({2});";
        private const string JS_INITIALIZATION_TEMPLATE = "new {0}({1})";
        /// <summary>
        /// Used for plain server controls, selecting the rendered element by its ClientID.
        /// </summary>
        private const string JQUERY_OBJECT_TEMPLATE = "$(\"#{0}\")";

        /// <summary>
        /// Only the double quote is replaced, by backslash-quote; backslashes are doubled
        /// separately in RemoveIllegalCharacters.
        /// </summary>
        private static readonly Dictionary<string, string> _illegalCharactersAndReplacements
            = new Dictionary<string, string>
                                                      {
                                                          {"\"" , "\\\""}
                                                      };

        #endregion

        #region PRIVATE FIELDS

        /// <summary>
        /// Guards creation of the namespace cache and every write to it.
        /// </summary>
        private static readonly object _namespacesLock;
        /// <summary>
        /// Maps a full dotted namespace to its shortened form; static, so all callers in the
        /// process share it.
        /// </summary>
        private static Dictionary<string, string> _namespaces;

        #endregion

        #region CONSTRUCTORS, FINALIZERS AND UPDATES

        /// <summary>
        /// The lock object is created first because the Namespaces property depends on it.
        /// </summary>
        static JSManager()
        {
            _namespacesLock = new object();

            // A failure while loading configured converters is logged and replaced by a serializer
            // without converters, so the class still loads.
            try
            {
                JSSerializer = GetSerializer();
            }
            catch (Exception e)
            {
                Log.GetLog().Error("Failed to create js serializer.", e);

                JSSerializer = new JavaScriptSerializer();
            }

            try
            {
                // A missing section, a section of another type or any error while reading it all
                // fall back to default settings, without logging.
                Settings = ConfigurationManager.GetSection("ScriptManagerSettings") as ScriptManagerSettings ?? new ScriptManagerSettings();
            }
            catch(Exception)
            {                
                Settings = new ScriptManagerSettings();
            }
        }

        #endregion

        #region PROPERTIES

        public static JavaScriptSerializer JSSerializer { get; private set; }
        public static ScriptManagerSettings Settings { get; private set; }

        /// <summary>
        /// Double-checked creation so that concurrent first callers end up with the same
        /// dictionary.
        /// </summary>
        private static Dictionary<string, string> Namespaces
        {
            get
            {
                if (_namespaces == null)
                    lock (_namespacesLock)
                        if (_namespaces == null)
                            _namespaces = new Dictionary<string, string>();

                return _namespaces;
            }
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Each inner array gives the key at index 0 and the value at index 1; further elements are
        /// ignored and fewer than two throws.
        /// </summary>
        public static JSONScript GetJSON(string labelFormat, params string[][] labels)
        {
            return GetJSON(labelFormat, true, labels);
        }

        public static JSONScript GetJSON(string labelFormat, bool removeIllegalCharacters, params string[][] labels)
        {
            // A placeholder wrapped in quotes by the format gets keepEnds false and is escaped in
            // full inside those quotes; an unquoted one is treated as a whole token whose first
            // and last characters stay. Items are escaped here, so ConcateJSONItems does not
            // escape again. Example: {"title", "Say \"hi\""} with both quoted gives { "title":
            // "Say \"hi\"" } with the inner quotes backslash-escaped.
            return ConcateJSONItems(true, false, 
                labels.Select(label => 
                    string.Format(labelFormat, 
                    removeIllegalCharacters ? RemoveIllegalCharacters(label[0], !labelFormat.Contains("\"{0}\"")) : label[0], 
                    removeIllegalCharacters ? RemoveIllegalCharacters(label[1], !labelFormat.Contains("\"{1}\"")) : label[1])).ToArray());
        }

        public static JSONScript GetJSONForLabels(params string[][] labels)
        {
            return GetJSONForLabels(true, labels);           
        }


        public static JSONScript GetJSONForLabels(bool removeIllegalCharacters, params string[][] labels)
        {
            // Keys and values both quoted: {"title", "Save"} gives "title": "Save".
            string labelFormat = string.Format(JSON_ITEM_TEMPLATE, "\"", "\"");

            return GetJSON(labelFormat, removeIllegalCharacters, labels);
        }

        public static JSONScript GetJSONForMethods(params string[][] labels)
        {
            return GetJSONForMethods(true, labels);
        }

        public static JSONScript GetJSONForMethods(bool removeIllegalCharacters, params string[][] labels)
        {
            // Value left unquoted so it can be a function or expression: {"click", "onClick"}
            // gives "click": onClick.
            string labelFormat = string.Format(JSON_ITEM_TEMPLATE, "\"", "");

            return GetJSON(labelFormat, removeIllegalCharacters, labels);
        }

        public static JSONScript GetJSONForEnums(params string[][] labels)
        {
            return GetJSONForEnums(true, labels);
        }

        public static JSONScript GetJSONForEnums(bool removeIllegalCharacters, params string[][] labels)
        {
            // Key unquoted and value quoted: {"Open", "1"} gives Open: "1".
            string labelFormat = string.Format(JSON_ITEM_TEMPLATE, "", "\"");

            return GetJSON(labelFormat, removeIllegalCharacters, labels);
        }

        /// <summary>
        /// Strings go in unchanged and other values through GetObjectClientSideName: (1, true,
        /// null) gives [ 1, true, null ].
        /// </summary>
        public static JSONScript GetJSONForArray(params object[] objects)
        {
            return ConcateJSONItems(false, false, objects);
        }

        /// <summary>
        /// A string item is taken as ready script, any other object is converted by
        /// GetObjectClientSideName; requested escaping uses keepEnds true. With no items the result
        /// is "{  }" or "[  ]".
        /// </summary>
        public static JSONScript ConcateJSONItems(bool isObject, bool removeIllegalCharacters, params object[] objects)
        {
            var sBuilder = new System.Text.StringBuilder();

            sBuilder.Append(isObject ? "{ " : "[ ");

            for (int i = 0; i < objects.Length; i++)
            {
                string jsItem = objects[i] is string 
                                    ? objects[i].ToString() 
                                    : GetObjectClientSideName(objects[i]);

                string validateJsSymbols = removeIllegalCharacters ? RemoveIllegalCharacters(jsItem) : jsItem;

                if(i != 0) sBuilder.Append(", ");

                sBuilder.Append(validateJsSymbols);
            }

            sBuilder.Append(isObject ? " }" : " ]");

            return new JSONScript { JSScript = sBuilder.ToString() };
        }

        /// <summary>
        /// Arguments pass through GetObjectClientSideName, so a string argument is escaped with its
        /// ends kept. With a null instance name the result is an expression "new T(a, b)";
        /// otherwise the statement "x = new T(a, b);".
        /// </summary>
        public static string CreateInitializationScript(string clientInstanceName, string jsObject, params object[] clientObjects)
        {
            var clientObjectsString = new System.Text.StringBuilder();

            foreach (object control in clientObjects)            
                clientObjectsString.Append(GetObjectClientSideName(control) + ", ");

            // Drops the ", " after the last argument; with no arguments the parentheses stay
            // empty.
            if (clientObjectsString.Length != 0) clientObjectsString.Remove(clientObjectsString.Length - 2, 2);

            if (Settings.ShortenNamespaces)
            {
                // Only the part before the last dot is shortened and the last segment stays as the
                // constructor name: "My.Web.Grid" goes through ShortenNameSpace("My.Web"), for
                // example "M.W", and becomes "M.W.Grid".
                string[] objectSplit = jsObject.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries);

                string matchingNamespace = string.Join(".", objectSplit, 0, objectSplit.Length - 1);

                string shortenNamespace = ShortenNameSpace(matchingNamespace);

                jsObject = shortenNamespace + "." + objectSplit[objectSplit.Length - 1];
            }

            return clientInstanceName == null ?
                string.Format(JS_INITIALIZATION_TEMPLATE, jsObject, clientObjectsString) :
                    string.Format(JS_OBJECT_INITIALIZATION_TEMPLATE, clientInstanceName, jsObject, clientObjectsString);
        }

        /// <summary>
        /// The order of checks matters: the Control visibility test comes first so a hidden control
        /// of any kind gives "null", and the specific types come before the generic Control case so
        /// they yield instance names rather than a jQuery selector.
        /// </summary>
        public static string GetObjectClientSideName(object clientObject)
        {
            if (clientObject == null) return "null";

            if (clientObject is Control && !(clientObject as Control).Visible) return "null";

            if (clientObject is IClientSideControl)
            {
                IClientSideControl control = clientObject as IClientSideControl;
                return control.Visible ? control.ClientInstanceName : "null";
            }

            if (clientObject is DevExpress.Web.ASPxEditors.ASPxEditBase)
            {
                DevExpress.Web.ASPxEditors.ASPxEditBase control = clientObject as DevExpress.Web.ASPxEditors.ASPxEditBase;
                // The client instance name wins; ClientID is used when it is null or empty.
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is DevExpress.Web.ASPxPopupControl.ASPxPopupControl)
            {
                DevExpress.Web.ASPxPopupControl.ASPxPopupControl control =
                    clientObject as DevExpress.Web.ASPxPopupControl.ASPxPopupControl;
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is DevExpress.Web.ASPxMenu.ASPxMenuBase)
            {
                DevExpress.Web.ASPxMenu.ASPxMenuBase control = clientObject as DevExpress.Web.ASPxMenu.ASPxMenuBase;
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }
                                    
            if (clientObject is DevExpress.Web.ASPxGridView.ASPxGridView)
            {
                DevExpress.Web.ASPxGridView.ASPxGridView control = clientObject as DevExpress.Web.ASPxGridView.ASPxGridView;
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is DevExpress.Web.ASPxUploadControl.ASPxUploadControl)
            {
                DevExpress.Web.ASPxUploadControl.ASPxUploadControl control =
                    clientObject as DevExpress.Web.ASPxUploadControl.ASPxUploadControl;
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is DevExpress.Web.ASPxEditors.ASPxButton)
            {
                DevExpress.Web.ASPxEditors.ASPxButton control =
                    clientObject as DevExpress.Web.ASPxEditors.ASPxButton;
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is DevExpress.Web.ASPxTreeView.ASPxTreeView)
            {
                DevExpress.Web.ASPxTreeView.ASPxTreeView control = clientObject as DevExpress.Web.ASPxTreeView.ASPxTreeView;
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel)
            {
                DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel control =
                    clientObject as DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel;
                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is DevExpress.Web.ASPxSplitter.ASPxSplitter)
            {
                DevExpress.Web.ASPxSplitter.ASPxSplitter control =
                    clientObject as DevExpress.Web.ASPxSplitter.ASPxSplitter;

                return GetNonEmptyString(control.ClientInstanceName, control.ClientID);
            }

            if (clientObject is ClientSideEventsClass)
            {
                return ((ClientSideEventsClass)clientObject).GetJSON().JSScript;
            }

            if (clientObject is Control)
            {
                // Any other server control is selected by element id: ClientID "main_box" gives
                // $("#main_box").
                return string.Format(JQUERY_OBJECT_TEMPLATE, (clientObject as Control).ClientID);
            }

            // JSONScript text is emitted as it is, which is how objects and arrays built by this
            // class nest inside one another without being escaped again.
            if(clientObject is JSONScript)
                return ((JSONScript)clientObject).JSScript;

            // keepEnds is true here, so the string must already carry its own quotes; its ends are
            // kept and inner quotes escaped.
            if (clientObject is string)
                return RemoveIllegalCharacters(clientObject.ToString());

            // Boolean.ToString gives "True" or "False", and JavaScript needs lowercase literals.
            if (clientObject is bool) return clientObject.ToString().ToLower();

            // Numbers, dates, collections and other values go to the shared serializer; on failure
            // the thrown exception names the type but does not keep the original exception.
            try
            {
                return JSSerializer.Serialize(clientObject);
            }
            catch (Exception)
            {
                throw new Exception("Unsupported Type for js initilization parsing - " + clientObject.GetType());
            }
        }

        /// <summary>
        /// Converters are read from the jsonSerialization configuration section; exceptions are not
        /// caught here, and the static constructor handles them.
        /// </summary>
        public static JavaScriptSerializer GetSerializer()
        {
            object section = ConfigurationManager.GetSection("system.web.extensions/scripting/webServices/jsonSerialization");
            var scriptSerializer = new JavaScriptSerializer();

            if (section != null)
            {
                var scriptSection = (ScriptingJsonSerializationSection)section;

                foreach (Converter converter in scriptSection.Converters)
                {
                    // The type string is split into type name and assembly name:
                    // "Ns.DateConverter, Conv.Lib, Culture=neutral" gives type "Ns.DateConverter"
                    // and assembly "Conv.Lib, Culture=neutral".
                    string[] types = converter.Type.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                    string typename = "";

                    for (int i = 1; i < types.Length; i++)
                    {
                        string name = types[i].Trim();
                        if (typename == "")
                            typename = name;
                        else
                            typename = typename + ", " + name;
                    }

                    var assembly = Assembly.Load(typename);
                    var jsonConverter =
                        (JavaScriptConverter)assembly.CreateInstance(types[0]);
                    scriptSerializer.RegisterConverters(new[] { jsonConverter });
                }
            }

            return scriptSerializer;
        }

        public static string GetNonEmptyString(string priorityString, string otherString)
        {
            return string.IsNullOrEmpty(priorityString) ? otherString : priorityString;
        }

        /// <summary>
        /// With keepEnds, source is a whole JS token such as "\"text\"" whose first and last
        /// characters stay; without it, source goes inside quotes and is escaped in full.
        /// </summary>
        public static string RemoveIllegalCharacters(string source, bool keepEnds = true)
        {
            if (source == null) return "null";

            // An empty token should also be assured to transform to "", because of an old JS bug in IE causing empty strings to break
            if (source == string.Empty) return keepEnds ? "\"\"" : source;

            // A token of two or fewer characters has no interior to escape, so "\"\"" or "ab" come
            // back unchanged.
            if (keepEnds && source.Length <= 2) return source;

            string start = keepEnds ? source[0].ToString() : "";
            string end = keepEnds ? source[source.Length - 1].ToString() : "";

            // With keepEnds the ends are cut off and backslashes stay as they are; without it
            // backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled again: a"b\ becomes a\"b\\.
            source = keepEnds ? source.Substring(1, source.Length - 2) : source.Replace("\\", "\\\\");

            foreach (KeyValuePair<string, string> charAndReplacement in _illegalCharactersAndReplacements)
                source = source.Replace(charAndReplacement.Key, charAndReplacement.Value);

            return start + source + end;
        }

        public static string GetControlFullName(Type controlType)
        {
            return GetControlNameSpace(controlType) + "." + controlType.Name;
        }

        /// <summary>
        /// Keeps the first letter of each segment: "SelraNia.Shared.Web" gives "S.S.W", and
        /// GetControlFullName then gives "S.S.W.JSManager".
        /// </summary>
        public static string GetControlNameSpace(Type controlType)
        {
            return string.Join(".", controlType.Namespace.Split(new[] {"."}, StringSplitOptions.RemoveEmptyEntries).
                Select(namespaceItem => namespaceItem[0].ToString()).ToArray());
        }

        /// <summary>
        /// A segment not covered by a cached prefix is shortened to its first letter, while a
        /// cached prefix keeps its cached short form; every prefix built on the way is cached for
        /// later calls.
        /// </summary>
        public static string ShortenNameSpace(string fullNamespace)
        {
            if (Namespaces.ContainsKey(fullNamespace)) return Namespaces[fullNamespace];

            var namespaces = fullNamespace.Split(new[] {"."}, StringSplitOptions.RemoveEmptyEntries);
            
            var isFound = false;

            int i = namespaces.Length - 1;
            // Each step removes the last segment and its dot, looking for the longest cached
            // prefix; the loop stops at i = 0, so the first segment is never removed, and on exit
            // i + 1 is the first segment still to append.
            while (i > 0 && !isFound)
            {
                fullNamespace = fullNamespace.Remove(fullNamespace.Length - (namespaces[i].Length) - 1, namespaces[i].Length + 1);

                isFound = Namespaces.ContainsKey(fullNamespace);
                i--;
            }

            // When no prefix is cached, fullNamespace is now the first segment alone and is mapped
            // to its first letter.
            if (!isFound)
            {
                AddNamespace(fullNamespace, fullNamespace[0].ToString());
            }

            string treeNamespace = fullNamespace;
            string shortedNamespace = Namespaces[fullNamespace];

            // Trace "A.Bc.De" with an empty cache: the search ends at "A" with i = 0, "A" maps to
            // "A", then "A.Bc" maps to "A.B" and "A.Bc.De" to "A.B.D", which is returned.
            i++;
            while (i < namespaces.Length)
            {
                treeNamespace += "." + namespaces[i];
                shortedNamespace += "." + namespaces[i][0];
                AddNamespace(treeNamespace, shortedNamespace);

                i++;
            }

            return shortedNamespace;
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// The first check skips locking for known keys, and the repeat under the lock keeps two
        /// threads from adding the same key; the first mapping stored is kept and later ones are
        /// ignored.
        /// </summary>
        private static void AddNamespace(string currentNamespace, string newNamespace)
        {
            if (Namespaces.ContainsKey(currentNamespace)) return;

            try
            {
                System.Threading.Monitor.Enter(_namespacesLock);

                if (Namespaces.ContainsKey(currentNamespace)) return;

                Namespaces.Add(currentNamespace, newNamespace);
            }
            finally
            {
                System.Threading.Monitor.Exit(_namespacesLock);
            }
        }
        
        #endregion

    }

    /// <summary>
    /// Marks text as ready-made script, so GetObjectClientSideName and ConcateJSONItems emit it
    /// unescaped; ToString returns the same text so it can be used directly in string formatting.
    /// </summary>
    public class JSONScript
    {
        public string JSScript { get; set; }

        public override string ToString()
        {
            return JSScript;
        }
    }

}
