/*
 * Maps one ABListValues row to an NPoco record whose private fields back column properties, and
 * every setter stores the value and then calls MarkColumnModified with the column name. LookupID
 * is the primary key with NPoco's default auto-increment, so an insert leaves it out and reads the
 * generated value back. ListID and ParentLookupID hold other ids as plain 64-bit numbers.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region ABListValue

	/// <summary>
	/// Represents a record of the ABListValues database table
	/// </summary>
	[NPoco.TableName("ABListValues")]
	[NPoco.PrimaryKey("LookupID")]
	[NPoco.ExplicitColumns]
	public class ABListValue : SelraNiaDB.Record<ABListValue>  
	{	
		#region Private data members
		/// <summary>
		/// Holds 0 on a new instance until NPoco writes the generated key into it after an insert.
		/// </summary>
		private System.Int64 _LookupID;
		private System.Int32 _TStamp;
		private System.Int64 _ListID;
		/// <summary>
		/// Nullable, so null is written as a database NULL rather than 0.
		/// </summary>
		private System.Nullable<System.Int32> _SortOrder;
		private System.String _ExternalSourceKey;
		private System.String _LookupValue;
		/// <summary>
		/// Non-nullable, unlike SortOrder, so a row without a parent still stores a number, and a
		/// new instance holds 0.
		/// </summary>
		private System.Int64 _ParentLookupID;
		/// <summary>
		/// Enabled, IsDefault and Lock each have three states: true, false or null. Reading Value
		/// while null throws InvalidOperationException, so callers test HasValue or use
		/// GetValueOrDefault.
		/// </summary>
		private System.Nullable<System.Boolean> _Enabled;
		private System.Nullable<System.Boolean> _IsDefault;
		private System.Nullable<System.Boolean> _Lock;
		private System.String _LookupKey;
		private System.String _OriginalValue;
		private System.String _Color;
		private System.String _GridValue;
		#endregion

		#region Public Properties

		/// <summary>
		/// Because the class is marked ExplicitColumns, removing a Column attribute stops NPoco
		/// from reading or writing that column.
		/// </summary>
		[NPoco.Column]
		public System.Int64 LookupID 
		{
			set
			{
				this._LookupID = value;
				// The literal must match the column name; renaming the property without changing
				// it would still report the old name.
				MarkColumnModified("LookupID");
			}
			get
			{
				 return this._LookupID ;
			}
		}

		[NPoco.Column]
		public System.Int32 TStamp 
		{
			set
			{
				this._TStamp = value;
				MarkColumnModified("TStamp");
			}
			get
			{
				 return this._TStamp ;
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

		[NPoco.Column]
		public System.Nullable<System.Int32> SortOrder 
		{
			set
			{
				this._SortOrder = value;
				MarkColumnModified("SortOrder");
			}
			get
			{
				 return this._SortOrder ;
			}
		}

		[NPoco.Column]
		public System.String ExternalSourceKey 
		{
			set
			{
				this._ExternalSourceKey = value;
				MarkColumnModified("ExternalSourceKey");
			}
			get
			{
				 return this._ExternalSourceKey ;
			}
		}

		[NPoco.Column]
		public System.String LookupValue 
		{
			set
			{
				this._LookupValue = value;
				MarkColumnModified("LookupValue");
			}
			get
			{
				 return this._LookupValue ;
			}
		}

		[NPoco.Column]
		public System.Int64 ParentLookupID 
		{
			set
			{
				this._ParentLookupID = value;
				MarkColumnModified("ParentLookupID");
			}
			get
			{
				 return this._ParentLookupID ;
			}
		}

		[NPoco.Column]
		public System.Nullable<System.Boolean> Enabled 
		{
			set
			{
				this._Enabled = value;
				MarkColumnModified("Enabled");
			}
			get
			{
				 return this._Enabled ;
			}
		}

		[NPoco.Column]
		public System.Nullable<System.Boolean> IsDefault 
		{
			set
			{
				this._IsDefault = value;
				MarkColumnModified("IsDefault");
			}
			get
			{
				 return this._IsDefault ;
			}
		}

		[NPoco.Column]
		public System.Nullable<System.Boolean> Lock 
		{
			set
			{
				this._Lock = value;
				MarkColumnModified("Lock");
			}
			get
			{
				 return this._Lock ;
			}
		}

		[NPoco.Column]
		public System.String LookupKey 
		{
			set
			{
				this._LookupKey = value;
				MarkColumnModified("LookupKey");
			}
			get
			{
				 return this._LookupKey ;
			}
		}

		[NPoco.Column]
		public System.String OriginalValue 
		{
			set
			{
				this._OriginalValue = value;
				MarkColumnModified("OriginalValue");
			}
			get
			{
				 return this._OriginalValue ;
			}
		}

		[NPoco.Column]
		public System.String Color 
		{
			set
			{
				this._Color = value;
				MarkColumnModified("Color");
			}
			get
			{
				 return this._Color ;
			}
		}

		[NPoco.Column]
		public System.String GridValue 
		{
			set
			{
				this._GridValue = value;
				MarkColumnModified("GridValue");
			}
			get
			{
				 return this._GridValue ;
			}
		}
		#endregion
		
		#region Constructors
		public ABListValue()
		{
		}
		#endregion
		
	}
	#endregion
}
