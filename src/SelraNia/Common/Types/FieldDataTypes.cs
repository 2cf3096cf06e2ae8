namespace SelraNia.Common.Types
{
    /// <summary>
    /// Field.DataType codes read by the activity log; FieldTypes names the same codes.
    /// </summary>
    public enum FieldDataTypes
    {
        Select = 4,
        MultiSelect = 5,
        Date = 6,
        Bool = 7,
    }
}
