using fastJSON;

namespace SelraNia.Shared.Web.Common.Helpers
{
    /// <summary>
    /// JSON forms of the library's entities, written and read through fastJSON. The defaults keep
    /// local times and plain Unicode, write enums by name, and mark derived types so that lists of
    /// a base type read back as what they held.
    /// </summary>
    public static class JSONHelper
    {
        /// <summary>
        /// A date and time with a space instead of the "T", as SQL Server reads it.
        /// </summary>
        public const string JSONDateNoT = "yyyy-MM-dd HH:mm:ss";

        private static JSONParameters CreateParameters()
        {
            return new JSONParameters
            {
                UseUTCDateTime = false,
                UseEscapedUnicode = false,
                ShowReadOnlyProperties = false,
                UseExtensions = true,
                UseFastGuid = false
            };
        }

        public static string ToJSON(object obj)
        {
            return JSON.ToJSON(obj, CreateParameters());
        }

        public static string ToJSON(object obj, JSONParameters parameters)
        {
            return JSON.ToJSON(obj, parameters);
        }

        /// <summary>
        /// With enumAsInt, enums are written as their numbers.
        /// </summary>
        public static string ToJSONEnumInt(object obj, bool enumAsInt)
        {
            var parameters = CreateParameters();
            parameters.UseValuesOfEnums = enumAsInt;
            return JSON.ToJSON(obj, parameters);
        }

        public static T ToObject<T>(string json)
        {
            return JSON.ToObject<T>(json, CreateParameters());
        }

        public static T ToObject<T>(string json, JSONParameters parameters)
        {
            return JSON.ToObject<T>(json, parameters);
        }
    }
}
