/*
 * Abstract condition whose subclasses render it as SQL text, report whether a joined table is
 * needed and list those table names; AndOr and Not hold connector text.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract]
    public abstract class ConditionBase
    {

        [DataMember]
        public string AndOr { get; set; }

        [DataMember]
        public string Not { get; set; }

        public abstract string ToSqlString();
        public abstract bool JoinTableNeeded();
        public abstract List<string> GetJoinTableNamesList();
    }
}
