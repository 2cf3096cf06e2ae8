/*
 * Plain settings object with a string Field, When values and a nullable flag.
 */
using System.Collections.Generic;

namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    public class CopyUser
    {
        public string Field { get; set; }
        public List<int> When { get; set; } = new List<int>();

        /// <summary>
        /// Null here is distinct from false.
        /// </summary>
        public bool? RemoveUsers { get; set; } 
    }
}
