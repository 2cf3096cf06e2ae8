/*
 * Maps one row of the ABCalculatedFieldsRelations table to an object that NPoco reads and writes:
 * a template ID, an affected and an affecting field ID, a relation string, a date, and principal
 * and delegate IDs. Every column is nullable, so any of them can hold NULL, and the class declares
 * no primary key.
 */
using System;

using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ExplicitColumns means only members marked Column are mapped, so a new property stays out of
	/// every read and write until it gets that attribute.
	/// </summary>
	[NPoco.TableName("ABCalculatedFieldsRelations"), NPoco.ExplicitColumns]
	public class ABCalculatedFieldsRelation : Record<ABCalculatedFieldsRelation>
	{
		private long? _TemplateID;
		private long? _AffectedField;
		private long? _AffectingField;
		private string _Relation;
		private DateTime? _Date;
		private long? _PrincipalID;
		private long? _DelegateID;

		[NPoco.Column]
		public long? TemplateID { get { return _TemplateID; } set { _TemplateID = value; MarkColumnModified("TemplateID"); } }

		[NPoco.Column]
		public long? AffectedField { get { return _AffectedField; } set { _AffectedField = value; MarkColumnModified("AffectedField"); } }

		[NPoco.Column]
		public long? AffectingField { get { return _AffectingField; } set { _AffectingField = value; MarkColumnModified("AffectingField"); } }

		[NPoco.Column]
		public string Relation { get { return _Relation; } set { _Relation = value; MarkColumnModified("Relation"); } }

		[NPoco.Column]
		public DateTime? Date { get { return _Date; } set { _Date = value; MarkColumnModified("Date"); } }

		[NPoco.Column]
		public long? PrincipalID { get { return _PrincipalID; } set { _PrincipalID = value; MarkColumnModified("PrincipalID"); } }

		[NPoco.Column]
		public long? DelegateID { get { return _DelegateID; } set { _DelegateID = value; MarkColumnModified("DelegateID"); } }




	}
}
