/*
 * A minimal principal and identity pair. SelraNiaUser builds its identity from an authenticated
 * flag and a name, and role checks depend only on that flag.
 */
using System.Security.Principal;

namespace SelraNia.Shared.Web.Common.Login
{
    public class SelraNiaIdentity : IIdentity
    {
        private string _name = null;
        private bool _isAuthenticated = false;

        public bool IsAuthenticated
        {
            get { return _isAuthenticated; }
        }

        public string Name
        {
            get { return _name; }
        }

        public string AuthenticationType
        {
            // Always the same fixed string, whatever the name or flag.
            get { return "SelraNia"; }
        }

        public SelraNiaIdentity(bool isAuthenticated, string name)
        {
            _isAuthenticated = isAuthenticated;
            _name = name;
        }
    }

    public class SelraNiaUser : IPrincipal
    {
        private readonly SelraNiaIdentity _identity;

        public IIdentity Identity
        {
            get { return _identity; }
        }

        public SelraNiaUser(bool isAuthenticated, string name)
        {
            _identity = new SelraNiaIdentity(isAuthenticated, name);
        }

        /// <summary>
        /// Any role string, including null or empty, returns true for an authenticated user and
        /// false otherwise.
        /// </summary>
        public bool IsInRole(string role)
        {
            // NOTE: Roles are not implemented in SelraNia.

            if (Identity.IsAuthenticated)
            {
                return true;
            }

            return false;
        }
    }
}
