/*
 * Condition subtype marked for TypeScript generation that adds a rule ID, an affected field, lists
 * of affected users and When entries, and extra text.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;
    using TypeLite;

    [TsClass()]
    public class Rule : Condition
    {
        public Int64 RuleID { get; set; }

        public String AffectedField { get; set; }

        public List<string> AffectedUsers { get; set; }
        public List<string> When { get; set; }

        public String Extra { get; set; }
    }
}
