/*
 * Tests the admin User entity: building one from a CreateUserStruct, deriving its user type from
 * its flags and role, its display text, and the static helpers that take a domain from a
 * distinguished name and a user name from a login name.
 */
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities.Admin;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class AdminUserTests
    {
        [Fact]
        public void AUserFromACreateRequestKeepsEachEmailOnce()
        {
            var user = new User(new CreateUserStruct { UserName = "jdoe", JobTitle = "Clerk", Emails = new[] { "Jo@Corp.com", "jo@corp.com", "jo@home.org" }, UserClient = ClientType.Rich, UserType = UserTypesEnum.RegularUser });

            Assert.Equal(new[] { "Jo@Corp.com", "jo@home.org" }, user.Emails.ConvertAll(e => e.Email));
            Assert.False(user.AddEmail("JO@HOME.ORG"));
            Assert.Equal(ClientType.Rich, user.ClientType);
            Assert.Equal(UserType.RegularUser, user.Type);
            Assert.Equal("Jo@Corp.com (jdoe)", user.ToString());
            // Leaving UserType unset in the struct yields a NotifyOnly user.
            Assert.Equal(UserType.NotifyOnly, new User(new CreateUserStruct { UserName = "n", Emails = new string[0] }).Type);
        }

        [Fact]
        public void TheUserTypeFollowsDisabledGroupAndRole()
        {
            // Disabled wins over Group, and Group wins over the NotifyOnly role.
            Assert.Equal(UserType.Group, new User { IsGroup = true, Role = "NotifyOnly" }.GetUserType());
            Assert.Equal(UserType.Disabled, new User { IsGroup = true, IsDisabled = true }.GetUserType());
            Assert.Equal(UserType.NotifyOnly, new User { Role = "NotifyOnly" }.GetUserType());
            // With no email the text is "Invalid user", even with a display name set. With no user
            // name, the ID stands in its place.
            Assert.Equal("Invalid user", new User { DisplayName = "Jo" }.ToString());
            var unnamed = new User { PrincipalID = 12 };
            unnamed.AddEmail("x@corp.com");
            Assert.Equal("x@corp.com (ID: 12)", unnamed.ToString());
        }

        [Fact]
        public void NamesAreTakenFromDistinguishedAndLoginNames()
        {
            // The domain is the trailing DC= components, and a name with none gives an empty
            // string.
            Assert.Equal("DC=corp,DC=local", User.GetDomainFromDN("CN=Jo,OU=Staff,DC=corp,DC=local"));
            Assert.Equal("", User.GetDomainFromDN("CN=Jo,OU=Staff"));
            Assert.Equal("jdoe", User.GetUserNameFromLoginName(@"CORP\jdoe"));
            Assert.Equal("jdoe", User.GetUserNameFromLoginName("jdoe"));
        }
    }
}
