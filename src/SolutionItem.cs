/*
 * Data contract and TypeScript class for a solution with its descriptive metadata, its stages and
 * its per-principal access rights.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TypeLite;

    [DataContract]
    [TsClass]
    public class SolutionItem
    {
        [DataMember]
        public long SolutionID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long CreatedBy { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public string Icon { get; set; }

        [DataMember]
        public string Lang { get; set; }

        [DataMember]
        public List<StageItem> Stages { get; set; }

        [DataMember]
        public List<SolutionRight> Rights { get; set; }

        /// <summary>
        /// SolutionID starts at -1 and both lists start empty, so Stages and Rights can be appended
        /// to without null checks on a new instance.
        /// </summary>
        public SolutionItem()
        {
            this.SolutionID = -1;

            this.Stages = new List<StageItem>();

            this.Rights = new List<SolutionRight>();
        }
    }
}
