/*
 * Maps a row of ABTrackChanges: a document ID, principal and delegate IDs, a field's ID and name,
 * previous and current values with their ID strings, a date, a reason string and a transaction ID.
 * Every column is nullable and the class declares no primary key.
 */
using System;

using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[NPoco.TableName("ABTrackChanges"), NPoco.ExplicitColumns]
	public class ABTrackChange : Record<ABTrackChange>
	{
		private long? _DocID;
		private long? _PrincipalID;
		private long? _DelegateID;
		private long? _FieldID;
		private string _FieldName;
		/// <summary>
		/// The lowercase prevValue property maps to a column with the same spelling, and its setter
		/// passes that exact name to MarkColumnModified.
		/// </summary>
		private string _prevValue;
		private string _Value;
		private DateTime? _Date;
		/// <summary>
		/// ReasonFieldID, PrevValueID and ValueID are strings, unlike the numeric FieldID, so their
		/// columns hold text.
		/// </summary>
		private string _ReasonFieldID;
		private long? _TransactionID;
		private string _PrevValueID;
		private string _ValueID;

		/// <summary>
		/// Each setter assigns its backing field first and then marks its own column name, and
		/// every setter in this class follows that pattern.
		/// </summary>
		[NPoco.Column]
		public long? DocID { get { return _DocID; } set { _DocID = value; MarkColumnModified("DocID"); } }

		[NPoco.Column]
		public long? PrincipalID { get { return _PrincipalID; } set { _PrincipalID = value; MarkColumnModified("PrincipalID"); } }

		[NPoco.Column]
		public long? DelegateID { get { return _DelegateID; } set { _DelegateID = value; MarkColumnModified("DelegateID"); } }

		[NPoco.Column]
		public long? FieldID { get { return _FieldID; } set { _FieldID = value; MarkColumnModified("FieldID"); } }

		[NPoco.Column]
		public string FieldName { get { return _FieldName; } set { _FieldName = value; MarkColumnModified("FieldName"); } }

		[NPoco.Column]
		public string prevValue { get { return _prevValue; } set { _prevValue = value; MarkColumnModified("prevValue"); } }

		[NPoco.Column]
		public string Value { get { return _Value; } set { _Value = value; MarkColumnModified("Value"); } }

		[NPoco.Column]
		public DateTime? Date { get { return _Date; } set { _Date = value; MarkColumnModified("Date"); } }

		[NPoco.Column]
		public string ReasonFieldID { get { return _ReasonFieldID; } set { _ReasonFieldID = value; MarkColumnModified("ReasonFieldID"); } }

		[NPoco.Column]
		public long? TransactionID { get { return _TransactionID; } set { _TransactionID = value; MarkColumnModified("TransactionID"); } }

		[NPoco.Column]
		public string PrevValueID { get { return _PrevValueID; } set { _PrevValueID = value; MarkColumnModified("PrevValueID"); } }

		[NPoco.Column]
		public string ValueID { get { return _ValueID; } set { _ValueID = value; MarkColumnModified("ValueID"); } }




	}
}
