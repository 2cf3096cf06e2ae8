/*
 * Maps a QRTZ_SR_CRON_TRIGGERS row keyed by the string pair TRIGGER_NAME and TRIGGER_GROUP. The
 * key is not auto-incremented, so both parts must be set before insert, and both are matched on
 * update or delete. The other two columns are strings, and each setter stores its value, then
 * calls MarkColumnModified.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region QRTZ_SR_CRON_TRIGGER

	/// <summary>
	/// Represents a record of the QRTZ_SR_CRON_TRIGGERS database table
	/// </summary>
	[NPoco.TableName("QRTZ_SR_CRON_TRIGGERS")]
	[NPoco.PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class QRTZ_SR_CRON_TRIGGER : SelraNiaDB.Record<QRTZ_SR_CRON_TRIGGER>  
	{	
		#region Private data members
		private System.String _TRIGGER_NAME;
		private System.String _TRIGGER_GROUP;
		/// <summary>
		/// Stored exactly as given; this class neither parses nor validates it.
		/// </summary>
		private System.String _CRON_EXPRESSION;
		/// <summary>
		/// A plain string; nothing here checks it against known time zone ids.
		/// </summary>
		private System.String _TIME_ZONE_ID;
		#endregion

		#region Public Properties

		[NPoco.Column]
		public System.String TRIGGER_NAME 
		{
			set
			{
				this._TRIGGER_NAME = value;
				MarkColumnModified("TRIGGER_NAME");
			}
			get
			{
				 return this._TRIGGER_NAME ;
			}
		}

		[NPoco.Column]
		public System.String TRIGGER_GROUP 
		{
			set
			{
				this._TRIGGER_GROUP = value;
				MarkColumnModified("TRIGGER_GROUP");
			}
			get
			{
				 return this._TRIGGER_GROUP ;
			}
		}

		[NPoco.Column]
		public System.String CRON_EXPRESSION 
		{
			set
			{
				this._CRON_EXPRESSION = value;
				MarkColumnModified("CRON_EXPRESSION");
			}
			get
			{
				 return this._CRON_EXPRESSION ;
			}
		}

		[NPoco.Column]
		public System.String TIME_ZONE_ID 
		{
			set
			{
				this._TIME_ZONE_ID = value;
				MarkColumnModified("TIME_ZONE_ID");
			}
			get
			{
				 return this._TIME_ZONE_ID ;
			}
		}
		#endregion
		
		#region Constructors
		public QRTZ_SR_CRON_TRIGGER()
		{
		}
		#endregion
		
	}
	#endregion
}
