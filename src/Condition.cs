using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using SelraNia.Shared.Web.Common.Entities.Views;
using SelraNia.Shared.Web.Common.Helpers;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    /// <summary>
    /// A single condition of a saved query: a system field (empty Type) or a custom field of the
    /// given Type, compared by Operator with Values. ParentItem applies it to the item's parent.
    /// Days, StartDate and EndDate give the range of a date condition.
    /// </summary>
    [Serializable]
    [DataContract]
    [TsClass]
    public class Condition : ConditionBase
    {
        [DataMember]
        public string Field { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public string Operator { get; set; }
        [DataMember]
        public List<string> Values { get; set; }
        [DataMember]
        public bool ParentItem { get; set; }
        [DataMember]
        public int? Days { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Join keys of ConditionSqlHelper by the alias each join declares.
        /// </summary>
        private static readonly Dictionary<string, string> JoinByAlias = new Dictionary<string, string>
        {
            { "D", "ABDocs" }, { "DC", "ABDocChildren" }, { "A", "ABActivities" }, { "T", "ABTasks" },
            { "M", "ABMeetings" }, { "DP", "ABDocPrincipals" }, { "DS", "ABDocSettings" },
            { "DRTO", "ABDocRightsTO" }, { "DRCC", "ABDocRightsCC" }, { "F", "ABFolders" },
            { "PD", "PABDocs" }, { "PA", "PABActivities" }, { "PAT", "PABAttachments" }, { "PT", "PABTasks" },
            { "PM", "PABMeetings" }, { "PDP", "PABDocPrincipals" }, { "PDS", "PABDocSettings" },
            { "PDRTO", "PABDocRightsTO" }, { "PDRCC", "PABDocRightsCC" }, { "PF", "PABFolders" },
        };

        /// <summary>
        /// A join whose ON clause reads another join's alias needs that join first.
        /// </summary>
        private static readonly Dictionary<string, string> JoinNeeds = new Dictionary<string, string>
        {
            { "ABDocSettings", "ABDocs" }, { "ABFolders", "ABDocPrincipals" },
            { "PABDocSettings", "PABDocs" }, { "PABFolders", "PABDocPrincipals" },
        };

        private static readonly Regex SubQueryRegex = new Regex(@"\(SELECT[\s\S]*");

        /// <summary>
        /// Also matches each quoted literal, with no alias, so a text like "A." inside one is
        /// not read as an alias.
        /// </summary>
        private static readonly Regex AliasRegex = new Regex(@"'[^']*'|(?<![\w.@])(P?CF\d+|[A-Z]+)\.");

        public Condition()
        {
            Values = new List<string>();
        }

        /// <summary>
        /// Renders as "AndOr Not (fragment)", like a group does.
        /// </summary>
        public override string ToSqlString()
        {
            return $@"                {AndOr} {Not} ({ConditionSqlHelper.GetSqlStringFromCondition(this)})";
        }

        public override bool JoinTableNeeded()
        {
            return GetJoinTableNamesList().Count > 0;
        }

        /// <summary>
        /// The joins whose aliases the fragment reads, each after the joins it depends on; the
        /// P joins of a parent condition come after ABDocChildren, which gives DC.ParentID. A
        /// fragment's trailing sub-query declares its own aliases, so it is not read.
        /// </summary>
        public override List<string> GetJoinTableNamesList()
        {
            var res = new List<string>();
            string sql = SubQueryRegex.Replace(ConditionSqlHelper.GetSqlStringFromCondition(this), "");
            if (ParentItem)
                AddJoin(res, "ABDocChildren");
            foreach (Match match in AliasRegex.Matches(sql))
            {
                string alias = match.Groups[1].Value;
                if (alias.StartsWith("CF"))
                    AddJoin(res, "ABCustomFields|" + alias.Substring(2));
                else if (alias.StartsWith("PCF"))
                    AddJoin(res, "PABCustomFields|" + alias.Substring(3));
                else if (JoinByAlias.ContainsKey(alias))
                    AddJoin(res, JoinByAlias[alias]);
            }
            return res;
        }

        private static void AddJoin(List<string> joins, string join)
        {
            if (joins.Contains(join))
                return;
            if (JoinNeeds.ContainsKey(join))
                AddJoin(joins, JoinNeeds[join]);
            if (join.StartsWith("P"))
                AddJoin(joins, "ABDocChildren");
            joins.Add(join);
        }
    }
}
