/*
 * Plain settings types for workflow steps and automatic insertion; a WorkFlowEngine lists
 * WorkFlowStep entries, each pairing a value ID with template IDs.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;

    public class WorkFlowEngine
    {
        public Int64 WfField { get; set; }
        public Int64 SubItemsFrom { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public List<WorkFlowStep> Steps { get; set; }
    }

    public class WorkFlowStep
    {
        public Int64 ValueId { get; set; }
        public bool isMulti { get; set; }
        public List<Int64> templateIds { get; set; }
    }

    public class AutoInsertionData
    {
        public int ToOption { get; set; } = 1;
        public string ToBookmark { get; set; } = string.Empty;
    }

    public class AutoInsertion
    {
        public bool Allowed { get; set; } = false;

        public Int64 TemplateID { get; set; } = -1;

        public int Status { get; set; } = 1;

        /// <summary>
        /// Starts as a new instance, so its defaults can be read without a null check.
        /// </summary>
        public AutoInsertionData AutoInsertionData { get; set; } = new AutoInsertionData();
    }
}
