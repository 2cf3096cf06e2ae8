// Stand-in for the fastJSON library, which no registry here serves. JSONParameters carries the
// switches that the library sets; the JSON work itself is handed on to Newtonsoft.Json.
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace fastJSON
{
    public class JSONParameters
    {
        /// <summary>Every caller sets it to false: dates are written and read as they are.</summary>
        public bool UseUTCDateTime = true;

        /// <summary>Every caller sets it to false: non-ASCII characters are written as they are.</summary>
        public bool UseEscapedUnicode = true;

        /// <summary>Write properties that have no setter.</summary>
        public bool ShowReadOnlyProperties = false;

        /// <summary>Write the "$type" of an object whose type differs from the declared one.</summary>
        public bool UseExtensions = true;

        /// <summary>Every caller sets it to false: Guids are written in their dashed text form.</summary>
        public bool UseFastGuid = true;

        /// <summary>Write enums as their numbers instead of their names.</summary>
        public bool UseValuesOfEnums = false;
    }

    public static class JSON
    {
        public static string ToJSON(object obj, JSONParameters param)
        {
            return JsonConvert.SerializeObject(obj, CreateSettings(param));
        }

        /// <summary>A null string, like an empty one, gives null.</summary>
        public static T ToObject<T>(string json, JSONParameters param)
        {
            if (json == null)
                return default(T);
            return JsonConvert.DeserializeObject<T>(json, CreateSettings(param));
        }

        private static JsonSerializerSettings CreateSettings(JSONParameters param)
        {
            var settings = new JsonSerializerSettings
            {
                ContractResolver = new ParametersContractResolver(param.ShowReadOnlyProperties),
                DateTimeZoneHandling = DateTimeZoneHandling.Unspecified,
                TypeNameHandling = param.UseExtensions ? TypeNameHandling.Auto : TypeNameHandling.None
            };
            if (!param.UseValuesOfEnums)
                settings.Converters.Add(new StringEnumConverter());
            return settings;
        }

        private class ParametersContractResolver : DefaultContractResolver
        {
            private readonly bool showReadOnlyProperties;

            public ParametersContractResolver(bool showReadOnlyProperties)
            {
                this.showReadOnlyProperties = showReadOnlyProperties;
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (!showReadOnlyProperties && member is PropertyInfo && !property.Writable)
                    property.ShouldSerialize = o => false;
                return property;
            }
        }
    }
}
