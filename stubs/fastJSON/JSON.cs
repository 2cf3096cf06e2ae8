// Stand-in for the fastJSON library, which no registry here serves. JSONParameters carries the
// switches that the library sets; the JSON work itself is handed on to Newtonsoft.Json.
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace fastJSON
{
    public class JSONParameters
    {
        /// <summary>Write dates as UTC ("Z") and read them back as local times.</summary>
        public bool UseUTCDateTime = true;

        /// <summary>Write every non-ASCII character as a \uXXXX escape.</summary>
        public bool UseEscapedUnicode = true;

        /// <summary>Write properties that have no setter.</summary>
        public bool ShowReadOnlyProperties = false;

        /// <summary>Write the "$type" of an object whose type differs from the declared one.</summary>
        public bool UseExtensions = true;

        /// <summary>Write Guids as base64 of their 16 bytes instead of the dashed text form.</summary>
        public bool UseFastGuid = true;

        /// <summary>Write enums as their numbers instead of their names.</summary>
        public bool UseValuesOfEnums = false;
    }

    public static class JSON
    {
        public static string ToJSON(object obj, JSONParameters param)
        {
            return JsonConvert.SerializeObject(obj, CreateSettings(param, true));
        }

        public static T ToObject<T>(string json, JSONParameters param)
        {
            return JsonConvert.DeserializeObject<T>(json, CreateSettings(param, false));
        }

        private static JsonSerializerSettings CreateSettings(JSONParameters param, bool writing)
        {
            var settings = new JsonSerializerSettings
            {
                ContractResolver = new ParametersContractResolver(param.ShowReadOnlyProperties),
                DateTimeZoneHandling = !param.UseUTCDateTime ? DateTimeZoneHandling.Unspecified
                    : writing ? DateTimeZoneHandling.Utc : DateTimeZoneHandling.Local,
                StringEscapeHandling = param.UseEscapedUnicode ? StringEscapeHandling.EscapeNonAscii : StringEscapeHandling.Default,
                TypeNameHandling = param.UseExtensions ? TypeNameHandling.Auto : TypeNameHandling.None
            };
            if (param.UseFastGuid)
                settings.Converters.Add(new FastGuidConverter());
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

        private class FastGuidConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(Guid) || objectType == typeof(Guid?);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                writer.WriteValue(Convert.ToBase64String(((Guid)value).ToByteArray()));
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                if (reader.TokenType == JsonToken.Null)
                    return null;
                var text = (string)reader.Value;
                return text.Length == 24 ? new Guid(Convert.FromBase64String(text)) : Guid.Parse(text);
            }
        }
    }
}
