/*
 * Row of a manager and employee pair, mapped by NPoco to table ABManagerEmployeeImport with a
 * composite primary key of both emails and no auto-increment, so each email pair can appear only
 * once.
 */
using NPoco;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    [TableName("ABManagerEmployeeImport"), PrimaryKey("ManagerEmail,EmployeeEmail", AutoIncrement = false)]
    [DataContract]
    public class ManagerEmployee
    {
        [DataMember]
        public string ManagerEmail { get; set; }
        [DataMember]
        public string ManagerName { get; set; }
        [DataMember]
        public string ManagerJobTitle { get; set; }
        [DataMember]
        public string EmployeeEmail { get; set; }
        [DataMember]
        public string EmployeeName { get; set; }
        [DataMember]
        public string EmployeeJobTitle { get; set; }
        /// <summary>
        /// As NPoco result columns, ManagerID and EmployeeID are filled from query results but left
        /// out of inserts and updates.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public long ManagerID { get; set; }
        [DataMember]
        [ResultColumn]
        public long EmployeeID { get; set; }
    }
}
