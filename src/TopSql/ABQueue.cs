/*
 * Maps a row of the ABQueue table: creation and modification times, creator and delegate IDs, an
 * integer type, an integer status and a free-text Info string. The database generates the QueueID
 * key on insert.
 */
using System;

using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// With AutoIncrement=true the caller does not supply QueueID on insert; NPoco takes the value
	/// the database generated.
	/// </summary>
	[NPoco.TableName("ABQueue"), NPoco.PrimaryKey("QueueID", AutoIncrement=true), NPoco.ExplicitColumns]
	public class ABQueue : Record<ABQueue>
	{
		private long _QueueID;
		/// <summary>
		/// CreatedOn and ModifiedOn are non-nullable, so if they are never assigned they hold
		/// default(DateTime), which is DateTime.MinValue.
		/// </summary>
		private DateTime _CreatedOn;
		private DateTime _ModifiedOn;
		private long _CreatedBy;
		private long _CreatedByDelegate;
		private int _Type;
		private string _Info;
		private int _Status;

		/// <summary>
		/// Each setter stores the value and then passes its own column name to MarkColumnModified,
		/// so assign through the property, not the backing field.
		/// </summary>
		[NPoco.Column]
		public long QueueID { get { return _QueueID; } set { _QueueID = value; MarkColumnModified("QueueID"); } }

		[NPoco.Column]
		public DateTime CreatedOn { get { return _CreatedOn; } set { _CreatedOn = value; MarkColumnModified("CreatedOn"); } }

		[NPoco.Column]
		public DateTime ModifiedOn { get { return _ModifiedOn; } set { _ModifiedOn = value; MarkColumnModified("ModifiedOn"); } }

		[NPoco.Column]
		public long CreatedBy { get { return _CreatedBy; } set { _CreatedBy = value; MarkColumnModified("CreatedBy"); } }

		[NPoco.Column]
		public long CreatedByDelegate { get { return _CreatedByDelegate; } set { _CreatedByDelegate = value; MarkColumnModified("CreatedByDelegate"); } }

		[NPoco.Column]
		public int Type { get { return _Type; } set { _Type = value; MarkColumnModified("Type"); } }

		[NPoco.Column]
		public string Info { get { return _Info; } set { _Info = value; MarkColumnModified("Info"); } }

		[NPoco.Column]
		public int Status { get { return _Status; } set { _Status = value; MarkColumnModified("Status"); } }




	}
}
