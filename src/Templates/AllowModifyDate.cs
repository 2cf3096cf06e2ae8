/*
 * Settings for whether dates may be modified, defaulting to not allowed, a Field of -1 and an
 * empty, non-null Values list.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;

    public class AllowModifyDate
    {
        public bool Allow
        {
            get;
            set;
        } = false;

        public Int64 Field
        {
            get;
            set;
        } = -1;
        public List<Int64> Values
        {
            get;
            set;
        } = new List<Int64>();
    }
}
