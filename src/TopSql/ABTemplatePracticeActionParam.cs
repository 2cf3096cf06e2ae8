/*
 * Maps an ABTemplatePracticeActionParams row identified by the three-column key TemplateID,
 * ActionGUID and ParamType. The key has no auto-increment, so all three must be set before insert.
 * NPoco uses the three values together to find the row on update or delete, and ParamValue is the
 * only non-key column. Setters store the value, then call MarkColumnModified.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region ABTemplatePracticeActionParam

	/// <summary>
	/// Represents a record of the ABTemplatePracticeActionParams database table
	/// </summary>
	[NPoco.TableName("ABTemplatePracticeActionParams")]
	[NPoco.PrimaryKey("TemplateID, ActionGUID, ParamType", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABTemplatePracticeActionParam : SelraNiaDB.Record<ABTemplatePracticeActionParam>  
	{	
		#region Private data members
		private System.Int64 _TemplateID;
		private System.String _ActionGUID;
		/// <summary>
		/// Part of the key, so changing it on a loaded record makes an update look for a different
		/// row.
		/// </summary>
		private System.Int32 _ParamType;
		/// <summary>
		/// A plain string; any typing of the value is left to callers.
		/// </summary>
		private System.String _ParamValue;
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

		[NPoco.Column]
		public System.String ActionGUID 
		{
			set
			{
				this._ActionGUID = value;
				MarkColumnModified("ActionGUID");
			}
			get
			{
				 return this._ActionGUID ;
			}
		}

		[NPoco.Column]
		public System.Int32 ParamType 
		{
			set
			{
				this._ParamType = value;
				MarkColumnModified("ParamType");
			}
			get
			{
				 return this._ParamType ;
			}
		}

		[NPoco.Column]
		public System.String ParamValue 
		{
			set
			{
				this._ParamValue = value;
				MarkColumnModified("ParamValue");
			}
			get
			{
				 return this._ParamValue ;
			}
		}
		#endregion
		
		#region Constructors
		public ABTemplatePracticeActionParam()
		{
		}
		#endregion
		
	}
	#endregion
}
