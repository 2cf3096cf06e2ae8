/*
 * Per-user state of one document: the user's status and its date, access right, actual work
 * duration, folder, schedule and reminder dates, read flag and performing delegate. Item keeps a
 * list of these that is excluded from serialization.
 */
#region Using directives

using System;

using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class ItemUserInfo
	{
		public long DocID { get; set; }
		public long PrincipalID { get; set; }
		public string Name { get; set; }
		public int UserStatus { get; set; }
		public DateTime? StatusDate { get; set; }
		public int AccessRight { get; set; }
		public float? ActualWorkDuration { get; set; }
		public long FolderID { get; set; }
		public string FolderName { get; set; }
		public DateTime? ScheduledTo { get; set; }
		public DateTime? Reminder { get; set; }
		public bool IsRead { get; set; }
		public long PerformingDelegateID { get; set; }
		public string PerformingDelegateName { get; set; }
	}
}
