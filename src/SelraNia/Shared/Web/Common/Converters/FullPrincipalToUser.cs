/*
 * Builds a common Principal entity from a FullPrincipal by putting its ID and name in a one-row
 * PrincipalDataSet and letting Entity.CreateNew wrap that data set.
 */
using System;
using System.Web;
using SelraNia.Shared.Web.Common.Entities.Admin;

namespace SelraNia.Shared.Web.Common.Converters
{
    public static class FullPrincipalToUser
    {
        public static SelraNia.Common.Entities.Principal Convert(FullPrincipal fullPrincipal)
        {
            var ds = new SelraNia.Common.DataSets.PrincipalDataSet();
            // The new row is filled by column name and added to ABPrincipals.
            var row = ds.ABPrincipals.NewRow();
            row["PrincipalID"] = fullPrincipal.PrincipalID;
            row["PrincipalName"] = fullPrincipal.PrincipalName;
            ds.ABPrincipals.Rows.Add(row);

            // The result is cast to Principal, so if CreateNew returns any other entity type this
            // line throws InvalidCastException.
            var p = (SelraNia.Common.Entities.Principal)SelraNia.Common.Entities.Entity.CreateNew(ds);
            return p;
        }
    }
}
