/*
 * HeatMap holds heat map settings, with value thresholds, a block count, value ranges and colours
 * per block. ValueRange gives one integer span together with its colour.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class HeatMap
    {
		[DataMember()]
		public bool Active { get; set; }
		[DataMember()]
		public string Direction { get; set; }
		[DataMember()]
		public string Field { get; set; }
		[DataMember()]
		public string RedValueFrom { get; set; }
		[DataMember()]
		public string YellowValueFrom { get; set; }
		[DataMember()]
		public int CountBlocks { get; set; }
		/// <summary>
		/// Ranges and the members that follow it are public fields rather than properties, although
		/// they carry the same DataMember attribute.
		/// </summary>
		[DataMember()]
		public List<ValueRange> Ranges;
		[DataMember()]
		public int CalculationType;
		[DataMember()]
		public int CalculationField;
		[DataMember()]
		public int ColorType;
		[DataMember()]
		public Dictionary<string,string> BlocksColors;
	}

	[Serializable]
	[DataContract()]
	public class ValueRange
	{
		[DataMember()]
		public int Lower { get; set; }
		[DataMember()]
		public int Upper { get; set; }
		[DataMember()]
		public string Color { get; set; }
	}
}
