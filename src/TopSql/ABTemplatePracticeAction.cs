/*
 * Maps an ABTemplatePracticeActions row keyed by ActionGUID alone, a string key that is not
 * auto-incremented, so callers must assign it before insert. TemplateID and PracticeID are plain
 * ids stored alongside it, and each setter stores its value and then calls MarkColumnModified with
 * its column name.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region ABTemplatePracticeAction

	/// <summary>
	/// Represents a record of the ABTemplatePracticeActions database table
	/// </summary>
	[NPoco.TableName("ABTemplatePracticeActions")]
	[NPoco.PrimaryKey("ActionGUID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABTemplatePracticeAction : SelraNiaDB.Record<ABTemplatePracticeAction>  
	{	
		#region Private data members
		private System.Int64 _TemplateID;
		private System.Int64 _PracticeID;
		/// <summary>
		/// Held as a string, not System.Guid, so no format is enforced here.
		/// </summary>
		private System.String _ActionGUID;
		/// <summary>
		/// Plain int, 0 on a new instance.
		/// </summary>
		private System.Int32 _ActionType;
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
		public System.Int32 ActionType 
		{
			set
			{
				this._ActionType = value;
				MarkColumnModified("ActionType");
			}
			get
			{
				 return this._ActionType ;
			}
		}
		#endregion
		
		#region Constructors
		public ABTemplatePracticeAction()
		{
		}
		#endregion
		
	}
	#endregion
}
