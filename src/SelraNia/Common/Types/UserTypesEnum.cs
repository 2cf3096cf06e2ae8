namespace SelraNia.Common.Types
{
    /// <summary>
    /// Kinds of principal (LUUsers_UserType).
    /// </summary>
    public enum UserTypesEnum
    {
        RegularUser = 1,
    }
}
