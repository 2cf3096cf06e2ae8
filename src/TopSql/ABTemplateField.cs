/*
 * Maps an ABTemplateFields row that pairs a template id with a field id and carries order, flag
 * and formula columns for that pair. The composite key TemplateID plus FieldID is not
 * auto-incremented, so callers set both before inserting, and NPoco matches both on update or
 * delete. Each setter stores its value, then calls MarkColumnModified with the column name.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region ABTemplateField

	/// <summary>
	/// Represents a record of the ABTemplateFields database table
	/// </summary>
	[NPoco.TableName("ABTemplateFields")]
	[NPoco.PrimaryKey("TemplateID, FieldID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABTemplateField : SelraNiaDB.Record<ABTemplateField>  
	{	
		#region Private data members
		private System.Int64 _TemplateID;
		private System.Int64 _FieldID;
		/// <summary>
		/// Plain int, so a new instance holds 0 until set.
		/// </summary>
		private System.Int32 _SortIndex;
		/// <summary>
		/// Required and IsInfluencing are nullable, while Enabled, IsTracked and IsCalculator are
		/// plain bools that are false on a new instance.
		/// </summary>
		private System.Nullable<System.Boolean> _Required;
		private System.Int32 _Usage;
		private System.Boolean _Enabled;
		/// <summary>
		/// Declared Int64 rather than bool, so it holds any 64-bit number and reads 0 on a new
		/// instance.
		/// </summary>
		private System.Int64 _IsKey;
		private System.Nullable<System.Boolean> _IsInfluencing;
		private System.String _Extra;
		private System.Boolean _IsTracked;
		private System.Boolean _IsCalculator;
		/// <summary>
		/// Kept as text; nothing in this class parses or evaluates it.
		/// </summary>
		private System.String _Formula;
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
		public System.Int64 FieldID 
		{
			set
			{
				// FieldID is half of the key, so changing it on a loaded record makes a later
				// update look for the new pair, not the row that was read.
				this._FieldID = value; 
				MarkColumnModified("FieldID");
			}
			get
			{
				 return this._FieldID ;
			}
		}

		[NPoco.Column]
		public System.Int32 SortIndex 
		{
			set
			{
				this._SortIndex = value; 
				MarkColumnModified("SortIndex");
			}
			get
			{
				 return this._SortIndex ;
			}
		}

		[NPoco.Column]
		public System.Nullable<System.Boolean> Required 
		{
			set
			{
				this._Required = value; 
				MarkColumnModified("Required");
			}
			get
			{
				 return this._Required ;
			}
		}

		[NPoco.Column]
		public System.Int32 Usage 
		{
			set
			{
				this._Usage = value; 
				MarkColumnModified("Usage");
			}
			get
			{
				 return this._Usage ;
			}
		}

		[NPoco.Column]
		public System.Boolean Enabled 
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
		public System.Int64 IsKey 
		{
			set
			{
				this._IsKey = value; 
				MarkColumnModified("IsKey");
			}
			get
			{
				 return this._IsKey ;
			}
		}

		[NPoco.Column]
		public System.Nullable<System.Boolean> IsInfluencing 
		{
			set
			{
				this._IsInfluencing = value; 
				MarkColumnModified("IsInfluencing");
			}
			get
			{
				 return this._IsInfluencing ;
			}
		}

		[NPoco.Column]
		public System.String Extra 
		{
			set
			{
				this._Extra = value; 
				MarkColumnModified("Extra");
			}
			get
			{
				 return this._Extra ;
			}
		}

		[NPoco.Column]
		public System.Boolean IsTracked 
		{
			set
			{
				this._IsTracked = value; 
				MarkColumnModified("IsTracked");
			}
			get
			{
				 return this._IsTracked ;
			}
		}

		[NPoco.Column]
		public System.Boolean IsCalculator 
		{
			set
			{
				this._IsCalculator = value; 
				MarkColumnModified("IsCalculator");
			}
			get
			{
				 return this._IsCalculator ;
			}
		}

		[NPoco.Column]
		public System.String Formula 
		{
			set
			{
				this._Formula = value; 
				MarkColumnModified("Formula");
			}
			get
			{
				 return this._Formula ;
			}
		}
		#endregion
		
		#region Constructors
		public ABTemplateField()
		{
		}
		#endregion
		
	}
	#endregion
}
