namespace SelraNia.Common.Types
{
    /// <summary>
    /// Field.DataType codes read by items; FieldDataTypes names the same codes.
    /// </summary>
    public enum FieldTypes
    {
        Memo = 2,
        Date = 6,
    }
}
