/*
 * A NameLongValue with a nullable long group; the three-argument constructor sets the group
 * together with the inherited name and value.
 */
#region Using directives

using System;
using System.Runtime.Serialization;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[Serializable]
	[DataContract()]
	public class NameLongValueWithGroup : NameLongValue
	{
		[DataMember()]
		public Nullable<long> Group { get; set; }

		public NameLongValueWithGroup()
		{
		}
		public NameLongValueWithGroup(Nullable<long> group, string name, long value)
		{
			Group = group;
			Name = name;
			Value = value;
		}
	}
}
