/*
 * Maps one row of ABPrincipalRightsInport, a pair of email strings that together form the key with
 * AutoIncrement off. Each setter stores the string and reports its column to MarkColumnModified.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the ABPrincipalRightsInport database table
    /// </summary>
    [NPoco.TableName("ABPrincipalRightsInport")]
    [NPoco.PrimaryKey("DelegateEmail, PrincipalEmail", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABPrincipalRightsInport : SelraNiaDB.Record<ABPrincipalRightsInport>
    {
        /// <summary>
        /// Because the key is the pair, one DelegateEmail may appear in many rows, each with a
        /// different PrincipalEmail; no format check is made on either value.
        /// </summary>
        private string _DelegateEmail;
        [NPoco.Column]
        public string DelegateEmail
        {
            get
            {
                return _DelegateEmail;
            }
            set
            {
                _DelegateEmail = value;
                MarkColumnModified("DelegateEmail");
            }
        }

        private string _PrincipalEmail;
        [NPoco.Column]
        public string PrincipalEmail
        {
            get
            {
                return _PrincipalEmail;
            }
            set
            {
                _PrincipalEmail = value;
                MarkColumnModified("PrincipalEmail");
            }
        }
    }
}
