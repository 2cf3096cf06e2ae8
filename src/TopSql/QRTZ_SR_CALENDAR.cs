/*
 * Maps a QRTZ_SR_CALENDARS row whose key is the string CALENDAR_NAME, with the CALENDAR column
 * held as raw bytes. The key is not auto-incremented, so the caller supplies it.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#region QRTZ_SR_CALENDAR

	/// <summary>
	/// Represents a record of the QRTZ_SR_CALENDARS database table
	/// </summary>
	[NPoco.TableName("QRTZ_SR_CALENDARS")]
	[NPoco.PrimaryKey("CALENDAR_NAME", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class QRTZ_SR_CALENDAR : SelraNiaDB.Record<QRTZ_SR_CALENDAR>  
	{	
		#region Private data members
		private System.String _CALENDAR_NAME;
		private System.Byte[] _CALENDAR;
		#endregion

		#region Public Properties

		[NPoco.Column]
		public System.String CALENDAR_NAME 
		{
			set
			{
				this._CALENDAR_NAME = value;
				MarkColumnModified("CALENDAR_NAME");
			}
			get
			{
				 return this._CALENDAR_NAME ;
			}
		}

		[NPoco.Column]
		public System.Byte[] CALENDAR 
		{
			set
			{
				// The setter keeps the array reference; changing its bytes in place afterwards
				// does not call MarkColumnModified.
				this._CALENDAR = value; 
				MarkColumnModified("CALENDAR");
			}
			get
			{
				 return this._CALENDAR ;
			}
		}
		#endregion
		
		#region Constructors
		public QRTZ_SR_CALENDAR()
		{
		}
		#endregion
		
	}
	#endregion
}
