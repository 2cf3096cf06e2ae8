namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    /// <summary>
    /// Starts at one, so a default zero matches no user type.
    /// </summary>
    public enum UserTypeEnum
    {
        Delegate = 1,
        Employee = 2,
    }
}
