/*
 * Data contract for credentials: username, password and an optional domain.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Runtime.Serialization;

    [DataContract]
    public class User
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Domain { get; set; }

        /// <summary>
        /// The parameterless form leaves all three properties null.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// The two-argument form sets Domain to null explicitly, matching the parameterless
        /// default.
        /// </summary>
        public User(string username, string password)
        {
            this.Username = username;

            this.Password = password;

            this.Domain = null;
        }

        public User(string username, string password, string domain)
        {
            this.Username = username;

            this.Password = password;

            this.Domain = domain;
        }

    }
}
