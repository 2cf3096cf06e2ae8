/*
 * Maps an ABTemplatePractice row, with PracticeID as a primary key using NPoco's default
 * auto-increment, and TemplateID as a plain 64-bit id. Each setter stores the value, then passes
 * the column name to MarkColumnModified.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region ABTemplatePractice

	/// <summary>
	/// Represents a record of the ABTemplatePractice database table
	/// </summary>
	[NPoco.TableName("ABTemplatePractice")]
	[NPoco.PrimaryKey("PracticeID")]
	[NPoco.ExplicitColumns]
	public class ABTemplatePractice : SelraNiaDB.Record<ABTemplatePractice>  
	{	
		#region Private data members
		private System.Int64 _TemplateID;
		private System.Int64 _PracticeID;
		/// <summary>
		/// Plain int; a new instance holds 0.
		/// </summary>
		private System.Int32 _PracticeType;
		private System.String _PracticeName;
		/// <summary>
		/// Held as the string given; nothing here encodes, escapes or checks it.
		/// </summary>
		private System.String _HTML;
		#endregion

		#region Public Properties

		[NPoco.Column]
		public System.Int64 TemplateID 
		{
			set
			{
				this._TemplateID = value;
				MarkColumnModified("TemplateID");
			}
			get
			{
				 return this._TemplateID ;
			}
		}

		/// <summary>
		/// On insert NPoco leaves this auto-increment key out and then sets it from the generated
		/// value, so a number assigned beforehand is not written.
		/// </summary>
		[NPoco.Column]
		public System.Int64 PracticeID 
		{
			set
			{
				this._PracticeID = value;
				MarkColumnModified("PracticeID");
			}
			get
			{
				 return this._PracticeID ;
			}
		}

		[NPoco.Column]
		public System.Int32 PracticeType 
		{
			set
			{
				this._PracticeType = value;
				MarkColumnModified("PracticeType");
			}
			get
			{
				 return this._PracticeType ;
			}
		}

		[NPoco.Column]
		public System.String PracticeName 
		{
			set
			{
				this._PracticeName = value;
				MarkColumnModified("PracticeName");
			}
			get
			{
				 return this._PracticeName ;
			}
		}

		[NPoco.Column]
		public System.String HTML 
		{
			set
			{
				this._HTML = value;
				MarkColumnModified("HTML");
			}
			get
			{
				 return this._HTML ;
			}
		}
		#endregion
		
		#region Constructors
		public ABTemplatePractice()
		{
		}
		#endregion
		
	}
	#endregion
}
