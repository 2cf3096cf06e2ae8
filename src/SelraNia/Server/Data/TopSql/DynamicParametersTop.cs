/*
 * Collects named query parameters in order, each with an optional type, direction and size, and
 * renders them as readable text. Add appends without checking names, so duplicates are kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SelraNia.Server.Data.TopSql
{
    public class DynamicParametersTop
    {
		public List<Parameter> Parameters = new List<Parameter>();

        public DynamicParametersTop() { 
        }

        public void Add(string name, object value, DbType? dbType, ParameterDirection? parameterDirection, int? size)
        {
            var Param = new Parameter { Name = name, Value = value, DbType = dbType, ParameterDirection = parameterDirection, Size = size };
            Parameters.Add(Param);
        }

		public override string ToString()
		{
		    List<String> TempList = new List<string>();
		    Parameters.ForEach(p =>
			{
                // For Add("id", 5, ...) then Add("name", "x", ...), the output is "@id = 5, @name
                // = x". Only name and value appear; type, direction and size are left out.
                string Str = "@" + p.Name + " = " + Convert.ToString(p.Value);
                TempList.Add(Str);
			});
		    string output = String.Join(", ", TempList.ToArray());
			return output;
		}

		#region Nested Classes
		public class Parameter
		{
			public string Name { get; set; }

			public object Value { get; set; }

			public DbType? DbType { get; set; }

			public ParameterDirection? ParameterDirection { get; set; }

			public int? Size { get; set; }
		}
		#endregion
	}
}
