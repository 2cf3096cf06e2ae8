namespace SelraNia.Shared.Web.Common.ExitPoints
{
    using SelraNia.Common.ExitPoints;
    using SelraNia.Shared.Web.Common.Entities;

    /// <summary>
    /// Implementations return the calculated field value as a string for the given item and
    /// formula.
    /// </summary>
    public interface ICalculatedFieldsEvents
    {
        #region Calculated fields events

        /// <param name="delegateID">The delegate which opened the item - admin will see fields on behalf of the delegate</param>
        IExitPointResult<string> CalculateField(long delegateID, long fieldID, Item item, string formula);

        #endregion
    }
}
