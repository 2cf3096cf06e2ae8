/*
 * Maps an LUViews_Section row made of an int Section key and its text SectionDesc. The key is not
 * auto-incremented, so callers supply it, and each setter stores the value and then calls
 * MarkColumnModified.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region LUViews_Section

	/// <summary>
	/// Represents a record of the LUViews_Section database table
	/// </summary>
	[NPoco.TableName("LUViews_Section")]
	[NPoco.PrimaryKey("Section", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class LUViews_Section : SelraNiaDB.Record<LUViews_Section>  
	{	
		#region Private data members
		/// <summary>
		/// The Int32 key defaults to 0, so a record inserted without setting it uses key 0.
		/// </summary>
		private System.Int32 _Section;
		private System.String _SectionDesc;
		#endregion

		#region Public Properties

		[NPoco.Column]
		public System.Int32 Section 
		{
			set
			{
				this._Section = value;
				MarkColumnModified("Section");
			}
			get
			{
				 return this._Section ;
			}
		}

		[NPoco.Column]
		public System.String SectionDesc 
		{
			set
			{
				this._SectionDesc = value;
				MarkColumnModified("SectionDesc");
			}
			get
			{
				 return this._SectionDesc ;
			}
		}
		#endregion
		
		#region Constructors
		public LUViews_Section()
		{
		}
		#endregion
		
	}
	#endregion
}
