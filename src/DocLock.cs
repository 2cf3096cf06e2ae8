/*
 * DocLock records a lock held on a document: who holds it, when it was taken and its lock type.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    public class DocLock
    {
        public Int64 LockID { get; set; }
        public Int64 DocID { get; set; }
        public Int64 PrincipalID { get; set; }
        public string PrincipalName { get; set; }
        public DateTime LockedOn { get; set; }
        public LockTypeEnum LockType { get; set; }
    }
}
