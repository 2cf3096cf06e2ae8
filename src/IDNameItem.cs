/*
 * IDNameItem is a data-contract pair of a long ID and a name, used as the base class for
 * DelegateItem and EmployeeItem.
 */
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    [DataContract]
    public class IDNameItem
    {      
        [DataMember]
        public long ID { get; set; }
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The parameterless constructor leaves ID at 0 and Name at null.
        /// </summary>
        public IDNameItem()
            : base()
        { }

        public IDNameItem(long id, string name)
        {
            ID = id;
            Name = name;
        }
    }
}
