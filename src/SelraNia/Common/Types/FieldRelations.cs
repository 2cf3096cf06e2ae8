namespace SelraNia.Common.Types
{
    /// <summary>
    /// FieldsRelation.Usage: how a template uses a field (LUTemplateFields_Usage).
    /// </summary>
    public enum FieldRelations
    {
        Creator = 1,
        CreatorVisible,
        UpdateOnly,
    }
}
