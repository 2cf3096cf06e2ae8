/*
 * Table row keyed by user: ID returns UserID, its only added member.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.Tables
{
    [Serializable]
    public class UsersTableItem : TableItemBase
    {
        public override long ID
        {
            get
            {
                return UserID;
            }
        }

        public long UserID { get; set; }
    }
}
