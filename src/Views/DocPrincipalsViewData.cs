/*
 * A serializable row linking a document ID to a principal, with the principal's status and name
 * and a performing delegate's ID and name. ActualWorkDuration is held as a string, so any parsing
 * or formatting of the duration is left to the code that fills or reads it.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Runtime.Serialization;
using SelraNia.Common.Entities;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    /// <summary>
    /// A pointer to Principals row
    /// </summary>
    [Serializable]
    [DataContract()]
    public class DocPrincipalsViewData
    {
        [DataMember()]
        public Int64 DocID { get; set; }
        [DataMember()]
        public Int64 PrincipalID { get; set; }
        [DataMember()]
        public int UserStatus { get; set; }
        [DataMember()]
        public string PrincipalName { get; set; }
        [DataMember()]
        public Int64 PerformingDelegateID { get; set; }
        [DataMember()]
        public string PerformingDelegateName { get; set; }
        [DataMember()]
        public string ActualWorkDuration { get; set; }
    }
}
