/*
 * Holds principal and configuration contracts for the web layer. PrincipalBase is a serializable
 * user or group record whose IDs default to -1 and whose language defaults to he-IL. BaseConfig is
 * the abstract root for page configurations: its constructor records the current thread's UI
 * language and whether the HTTP request is authenticated, and UpdateLangFromPrincipal later
 * switches the thread culture to the principal's language. TypeLite's TsClass attribute marks it
 * for TypeScript generation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using TypeLite;
using SelraNia.Shared.Web.Common.Entities.Enums;
using System.Web;
using System.Threading;

namespace SelraNia.Shared.Web.Common.Entities.Base
{
    [Serializable]
    [DataContract]
    public class PrincipalBase
    {
        [DataMember]
        public long PrincipalID { get; set; }
        [DataMember]
        public string PrincipalName { get; set; }
        [DataMember]
        public string LoginName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Lang { get; set; }
        [DataMember]
        public long RoleID { get; set; }
        [DataMember]
        public bool IsNT { get; set; }
        [DataMember]
        public bool IsWeb { get; set; }
        [DataMember]
        public bool IsDisabled { get; set; }
        [DataMember]
        public bool IsExternal { get; set; }
        [DataMember]
        public bool IsVirtual { get; set; }
        [DataMember]
        public string SubDomains { get; set; }
        [DataMember]
        public long SubDomainID { get; set; }
        [DataMember]
        public string AdData { get; set; }

        /// <summary>
        /// PrincipalID and SubDomainID start at -1 rather than 0, and Lang holds a full culture
        /// name such as he-IL.
        /// </summary>
        public PrincipalBase()
        {
            PrincipalID = -1;
            Lang = "he-IL";
            SubDomainID = -1;
        }
    }

    [Serializable]
    [DataContract]
    [TsClass]
    public abstract class BaseConfig
    {
        [DataMember]
        public PrincipalItem Principal { get; set; }
        [DataMember]
        public Dictionary<long, List<ModuleTypeEnum>> Modules { get; set; }
        /// <summary>
        /// A two-letter ISO language code, settable only by this class and its subclasses.
        /// </summary>
        [DataMember]
        public string Lang { get; protected set; }
        [DataMember]
        public Dictionary<string, string> Labels { get; set; }
        [DataMember]
        public bool AllowNonTypeItems { get; set; }
        [DataMember]
        public bool IsNT { get; set; }
        [DataMember]
        public bool IsDebug { get; set; } = false;

        protected BaseConfig()
        {
            // This overrides the false initializer, so every new config starts with IsDebug true.
            IsDebug = true;
            Principal = new PrincipalItem();
            Modules = new Dictionary<long, List<ModuleTypeEnum>>();
            // Taken from the current thread's UI culture, so he-IL gives he.
            Lang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            Labels = new Dictionary<string, string>();
            AllowNonTypeItems = true;

            // IsNT is true whenever the request is not anonymous, including when there is no HTTP
            // context at all.
            IsNT = !IsAnonymous();
        }

        /// <summary>
        /// Principal.Lang must already hold a valid culture name, since an unknown one makes
        /// CultureInfo throw. The new UI culture stays on the current thread for any
        /// culture-dependent work after this call, and Lang is then refreshed, e.g. en-US sets Lang
        /// to en.
        /// </summary>
        public void UpdateLangFromPrincipal()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Principal.Lang);
            Lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// Returns true only inside a request whose AUTH_USER server variable is empty or missing;
        /// with no current HTTP context, request or server variables it returns false.
        /// </summary>
        public static bool IsAnonymous()
        {
            bool result = false;

            if (HttpContext.Current != null && HttpContext.Current.Request != null && HttpContext.Current.Request.ServerVariables != null)
            {
                result = string.IsNullOrEmpty(HttpContext.Current.Request.ServerVariables["AUTH_USER"]);
            }

            return result;
        }
    }
}
