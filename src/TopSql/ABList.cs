/*
 * NPoco record for the ABLists table keyed by ListID, plus helpers that render an NPoco Sql object
 * as runnable T-SQL text. Each ABList setter stores the value and calls MarkColumnModified with
 * that column's name. GetFullSql reads the Sql object's private _args and _sql fields by
 * reflection, turns the first argument object's fields into DECLARE lines through GetArgs and
 * GetPropertyTypeAndValue, and appends the SQL text after them.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    using global::NPoco;


    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    [TableName("ABLists")]
    [PrimaryKey("ListID")]
    [ExplicitColumns]
    public class ABList : SelraNiaDB.Record<ABList>
    {
        private long _ListID;
        [Column]
        public long ListID
        {
            get { return _ListID; }
            // Assigning through the property calls MarkColumnModified even when the value is
            // unchanged; writing the backing field directly skips that call.
            set { _ListID = value; MarkColumnModified("ListID"); }
        }
        private string _Name;
        [Column]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; MarkColumnModified("Name"); }
        }
        private bool _Enabled;
        [Column]
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; MarkColumnModified("Enabled"); }
        }
        private long _CreatedBy;
        [Column]
        public long CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; MarkColumnModified("CreatedBy"); }
        }
        private DateTime? _CreatedOn;
        /// <summary>
        /// Nullable here, whereas ABListItem.CreatedOn is a plain DateTime.
        /// </summary>
        [Column]
        public DateTime? CreatedOn
        {
            get { return _CreatedOn; }
            set { _CreatedOn = value; MarkColumnModified("CreatedOn"); }
        }
        private long? _ParentID;
        [Column]
        public long? ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; MarkColumnModified("ParentID"); }
        }
        private string _Format;

        [Column]
        public string Format
        {
            get { return _Format; }
            set { _Format = value; MarkColumnModified("Format"); }
        }
        private string _Extra;
        [Column]
        public string Extra
        {
            get { return _Extra; }
            set { _Extra = value; MarkColumnModified("Extra"); }
        }

        private string _TooltipFormat;
        [Column]
        public string TooltipFormat
        {
            get { return _TooltipFormat; }
            set { _TooltipFormat = value; MarkColumnModified("TooltipFormat"); }
        }

        private string _GridFormat;
        [Column]
        public string GridFormat
        {
            get { return _GridFormat; }
            set { _GridFormat = value; MarkColumnModified("GridFormat"); }
        }

        public ABList()
        { }
    }

    public static class NPocoSqlExtensions
    {
        /// <summary>
        /// Result is the DECLARE lines from GetArgs, a CRLF, then the raw SQL text, ready to paste
        /// into a query window.
        /// </summary>
        public static string GetFullSql(this global::NPoco.Sql sql)
        {
            string retVal = "";
            Type type = sql.GetType();
            retVal = retVal + NPocoSqlExtensions.GetArgs(type, sql) + "\r\n";
            // The as applies to the whole concatenation because + binds tighter, and the fetched
            // object is already turned into text by string concatenation.
            retVal = retVal + NPocoSqlExtensions.GetInstanceField(type, sql, "_sql") as string;
            return retVal;
        }

        /// <summary>
        /// Returns an empty string when there are no arguments; otherwise uses only the first
        /// argument object, emitting one DECLARE per non-public instance field of its type, joined
        /// by CRLF. A null _args array or a null first argument throws.
        /// </summary>
        public static string GetArgs(Type type, global::NPoco.Sql sql)
        {
            string retVal = "";
            object[] argsArray = NPocoSqlExtensions.GetInstanceField(type, sql, "_args") as object[];
            if (argsArray.Length == 0)
            {
                return retVal;
            }
            object args = argsArray[0];
            var argsType = args.GetType();
            List<FieldInfo> argsFields = argsType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).ToList();
            var delimiter = "";
            argsFields.ForEach(i =>
            {
                // Drops the first character and the last nine; a 12-character field name gives
                // Substring(1, 2), its second and third characters, a 10-character name gives an
                // empty name, and shorter names throw ArgumentOutOfRangeException.
                var name = i.Name.Substring(1, i.Name.Length - 10);
                // The delimiter starts empty and becomes CRLF after the first field, so lines are
                // separated without a leading break.
                retVal = retVal + delimiter + "DECLARE @" + name + " " + NPocoSqlExtensions.GetPropertyTypeAndValue(i, args);
                delimiter = "\r\n";
            });
            return retVal;
        }

        /// <summary>
        /// Chooses the SQL type from the value's runtime type name, or from the declared field type
        /// name when the value is null. Int64, DateTime and Boolean become BIGINT, DATETIME and
        /// BIT; every other type, strings included, becomes a quoted NVARCHAR(MAX) with each single
        /// quote doubled.
        /// </summary>
        private static string GetPropertyTypeAndValue(FieldInfo fieldInfo, object args)
        {
            string retVal = "";
            var propValue = fieldInfo.GetValue(args);
            var type = "";
            if (propValue != null)
            {
                type = propValue.GetType().Name;
            }
            else
            {
                type = fieldInfo.FieldType.Name;
            }
            switch (type)
            {
                case "string":
                    retVal = "NVARCHAR(MAX) = '" + Convert.ToString(propValue).Replace("'", "''") + "'";
                    break;
                case "Int64":
                    retVal = "BIGINT = " + propValue + "";
                    break;
                case "DateTime":
                    // Reached only with a non-null value, since a null DateTime? field reports
                    // Nullable`1 and falls to the default branch as an empty string.
                    var date = (DateTime)propValue;
                    retVal = "DATETIME = CAST('" + date.ToString(SelraNia.Shared.Web.Common.Helpers.JSONHelper.JSONDateNoT) + "' AS DATETIME)";
                    break;
                case "Boolean":
                    // Compares the lowercased text with "true", so true renders as 1 and false as
                    // 0.
                    retVal = "BIT = " + (propValue.ToString().ToLower() == "true" ? "1" : "0");
                    break;
                default:
                    retVal = "NVARCHAR(MAX) = '" + Convert.ToString(propValue).Replace("'", "''") + "'";
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Finds a field of any visibility, instance or static, declared on the given type; when no
        /// such field exists GetField returns null and the GetValue call throws.
        /// </summary>
        internal static object GetInstanceField(Type type, object instance, string fieldName)
        {
            BindingFlags bindFlags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo field = type.GetField(fieldName, bindFlags);
            return field.GetValue(instance);
        }
    }


}
