// File: QRTZ_RT_CALENDAR.cs
//
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Keyed by the CALENDAR_NAME string, which the caller supplies (AutoIncrement=false).
	/// </summary>
	[NPoco.TableName("QRTZ_RT_CALENDARS")]
	[NPoco.PrimaryKey("CALENDAR_NAME", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class QRTZ_RT_CALENDAR : SelraNiaDB.Record<QRTZ_RT_CALENDAR>
	{
		#region Members

		private string _CALENDAR_NAME;
		/// <summary>
		/// CALENDAR holds raw bytes that the class does not interpret; because arrays are reference
		/// types, the setter keeps the caller's array itself, so later changes made to that array
		/// through another reference show up here.
		/// </summary>
		private byte[] _CALENDAR;
		#endregion

		#region Properties
		[NPoco.Column] 
		public string CALENDAR_NAME
		{
			get { return _CALENDAR_NAME; }
			set { _CALENDAR_NAME = value; MarkColumnModified("CALENDAR_NAME"); }
		}
		[NPoco.Column] 
		public byte[] CALENDAR
		{
			get { return _CALENDAR; }
			set { _CALENDAR = value; MarkColumnModified("CALENDAR"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
