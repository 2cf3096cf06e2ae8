namespace SelraNia.Common.Types
{
    /// <summary>
    /// A request to create a user from the admin screens.
    /// </summary>
    public struct CreateUserStruct
    {
        public string UserName { get; set; }
        public string JobTitle { get; set; }
        public string[] Emails { get; set; }
        public ClientType UserClient { get; set; }
        public UserTypesEnum UserType { get; set; }
    }
}
