/*
 * Maps one ABFieldList row to an NPoco record holding two 64-bit ids, each setter storing the
 * value and then passing its column name to MarkColumnModified; no PrimaryKey attribute names
 * either id as the key.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region ABFieldList

	/// <summary>
	/// Represents a record of the ABFieldList database table
	/// </summary>
	[NPoco.TableName("ABFieldList")]
	[NPoco.ExplicitColumns]
	public class ABFieldList : SelraNiaDB.Record<ABFieldList>  
	{	
		#region Private data members
		private System.Int64 _FieldID;
		private System.Int64 _ListID;
		#endregion

		#region Public Properties

		/// <summary>
		/// The class is marked ExplicitColumns, so only properties carrying this Column attribute
		/// are read or written by NPoco.
		/// </summary>
		[NPoco.Column]
		public System.Int64 FieldID 
		{
			set
			{
				this._FieldID = value;
				MarkColumnModified("FieldID");
			}
			get
			{
				 return this._FieldID ;
			}
		}

		[NPoco.Column]
		public System.Int64 ListID 
		{
			set
			{
				this._ListID = value;
				MarkColumnModified("ListID");
			}
			get
			{
				 return this._ListID ;
			}
		}
		#endregion
		
		#region Constructors
		public ABFieldList()
		{
		}
		#endregion
		
	}
	#endregion
}
