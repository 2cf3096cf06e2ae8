/*
 * A bracketed group of conditions that is itself a condition, so groups can nest inside one
 * another. ToSqlString renders the group's own AndOr and Not prefix, then the SQL of each child on
 * its own line inside parentheses. Join needs and join table names are gathered from all children.
 */
using System;
using System.Collections.Generic;
using System.Web;
using SelraNia.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Enums;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract()]
    public class QueryGroupItem : ConditionBase
    {
        [DataMember]
        public List<ConditionBase> CriteriaConditions { get; set; }

        public QueryGroupItem()
        {
            CriteriaConditions = new List<ConditionBase>();
        }

        public QueryGroupItem(List<ConditionBase> conditions)
        {
            CriteriaConditions = new List<ConditionBase>(conditions);
        }

        public override string ToSqlString()
        {
            var res = $@"                {AndOr} {Not} (
 {getConditionsListSqlString()}                )";

            return res;
        }

        public override bool JoinTableNeeded()
        {
            foreach (var con in this.CriteriaConditions)
            {
                if (con.JoinTableNeeded())
                    return true;
            }
            return false;
        }

        public override List<string> GetJoinTableNamesList()
        {
            var res = new List<string>();
            foreach (var con in this.CriteriaConditions)
            {
                // Names are appended in child order and repeats are kept, so two children joining
                // the same table list it twice.
                res.AddRange(con.GetJoinTableNamesList());
            }
            return res;
        }

        private string getConditionsListSqlString()
        {
            var res = "";
            var isFirst = true;
            CriteriaConditions.ForEach(condition =>
            {
                if (isFirst)
                {
                    isFirst = false;
                    // Blanking the first child's connective keeps the group from opening with AND
                    // or OR right after the parenthesis. This changes the child object itself, so
                    // the blank remains after rendering.
                    condition.AndOr = "";
                }
                res += condition.ToSqlString() + @"
 ";
            });
            return res;
        }
    }
}
