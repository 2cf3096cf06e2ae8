/*
 * NameValue pairs two strings, and NameLongValue pairs a string name with a long value; each has
 * an empty constructor and one that sets both members. Members is an empty subclass of IDNameItem.
 */
#region Using directives

using System;
using System.Runtime.Serialization;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[TypeLite.TsClass()]
	[Serializable]
	[DataContract()]
	public class NameValue
	{
		[DataMember()]
		public string Name { get; set; }
		[DataMember()]
		public string Value { get; set; }

		public NameValue()
		{
		}
		public NameValue(string name, string value)
		{
			Name = name;
			Value = value;
		}
	}

	[Serializable]
	[DataContract()]
	public class NameLongValue
	{
		[DataMember()]
		public string Name { get; set; }
		[DataMember()]
		public long Value { get; set; }

		public NameLongValue()
		{
		}
		public NameLongValue(string name, long value)
		{
			Name = name;
			Value = value;
		}
	}

	[Serializable]
	[DataContract()]
	public class Members : IDNameItem
	{
	}
}
