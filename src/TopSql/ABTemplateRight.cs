/*
 * Maps an ABTemplateRights row holding one AccessRight number for each pair of TemplateID and
 * PrincipalID. That pair is a non-auto-increment composite key, which callers must set before
 * insert and which NPoco matches on update or delete.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region ABTemplateRight

	/// <summary>
	/// Represents a record of the ABTemplateRights database table
	/// </summary>
	[NPoco.TableName("ABTemplateRights")]
	[NPoco.PrimaryKey("TemplateID, PrincipalID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABTemplateRight : SelraNiaDB.Record<ABTemplateRight>  
	{	
		#region Private data members
		private System.Int64 _TemplateID;
		private System.Int64 _PrincipalID;
		/// <summary>
		/// Plain int; a new instance holds 0, so a right that is never set is written as 0.
		/// </summary>
		private System.Int32 _AccessRight;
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
		public System.Int64 PrincipalID 
		{
			set
			{
				this._PrincipalID = value;
				MarkColumnModified("PrincipalID");
			}
			get
			{
				 return this._PrincipalID ;
			}
		}

		[NPoco.Column]
		public System.Int32 AccessRight 
		{
			set
			{
				this._AccessRight = value;
				MarkColumnModified("AccessRight");
			}
			get
			{
				 return this._AccessRight ;
			}
		}
		#endregion
		
		#region Constructors
		public ABTemplateRight()
		{
		}
		#endregion
		
	}
	#endregion
}
