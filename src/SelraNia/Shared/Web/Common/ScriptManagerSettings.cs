/*
 * Maps a configuration section to typed settings for script, style and image handling. Each
 * property reads and writes the base indexer under the same key given in its ConfigurationProperty
 * attribute, so the two must be kept identical. When an attribute is absent from configuration,
 * its DefaultValue is returned, so the casts always receive a value of the right type.
 */
using System.Configuration;

namespace SelraNia.Shared.Web.Common
{
	public class ScriptManagerSettings : ConfigurationSection
	{
		/// <summary>
		/// Tells if the scripts should be handled by the ScriptHandler (and minified)
		/// </summary>
		[ConfigurationProperty("MinifyScripts", DefaultValue = true, IsRequired = false)]
		public bool MinifyScripts
		{
			// Setting a value on a section loaded through ConfigurationManager.GetSection throws,
			// because such sections are read-only. Setters apply only to sections opened for
			// editing through a Configuration object.
			get { return (bool)this["MinifyScripts"]; }
			set { this["MinifyScripts"] = value; }
		}

		/// <summary>
		/// Tells if the stylesheets should be handled by the StyleHandler (and minified)
		/// </summary>
		[ConfigurationProperty("MinifyStyles", DefaultValue = true, IsRequired = false)]
		public bool MinifyStyles
		{
			get { return (bool)this["MinifyStyles"]; }
			set { this["MinifyStyles"] = value; }
		}

		[ConfigurationProperty("ShortenNamespaces", DefaultValue = true, IsRequired = false)]
		public bool ShortenNamespaces
		{
			get { return (bool)this["ShortenNamespaces"]; }
			set { this["ShortenNamespaces"] = value; }
		}

		[ConfigurationProperty("JSInitializationOnReady", DefaultValue = true, IsRequired = false)]
		public bool JSInitializationOnReady
		{
			get { return (bool)this["JSInitializationOnReady"]; }
			set { this["JSInitializationOnReady"] = value; }
		}

		[ConfigurationProperty("EnableResourceCaching", DefaultValue = true, IsRequired = false)]
		public bool EnableResourceCaching
		{
            get { return (bool)this["EnableResourceCaching"]; }
			set { this["EnableResourceCaching"] = value; }
		}

		/// <summary>
		/// Tells the name of the ScriptHandler
		/// </summary>
		[ConfigurationProperty("ScriptsHandlerURL", DefaultValue = "ABX.axd", IsRequired = false)]
        public string ScriptsHandlerURL
		{
            // IsRequired is false on every setting, so an empty section still yields these default
            // handler names.
            get { return (string)this["ScriptsHandlerURL"]; }
            set { this["ScriptsHandlerURL"] = value; }
		}

		/// <summary>
		/// Tells the name of the StyleHandler
		/// </summary>
		[ConfigurationProperty("StylesHandlerURL", DefaultValue = "ABS.axd", IsRequired = false)]
        public string StylesHandlerURL
		{
            get { return (string)this["StylesHandlerURL"]; }
            set { this["StylesHandlerURL"] = value; }
		}

        [ConfigurationProperty("ImagesHandlerURL", DefaultValue = "ABI.axd", IsRequired = false)]
        public string ImagesHandlerURL
        {
            get { return (string)this["ImagesHandlerURL"]; }
            set { this["ImagesHandlerURL"] = value; }
        }


		/// <summary>
		/// Unlike the other flags, this one defaults to false, so it stays off unless set in
		/// configuration.
		/// </summary>
		[ConfigurationProperty("LogDuplicateScripts", DefaultValue = false, IsRequired = false)]
		public bool LogDuplicateScripts
		{
			get { return (bool)this["LogDuplicateScripts"]; }
			set { this["LogDuplicateScripts"] = value; }
		}
    }
}
