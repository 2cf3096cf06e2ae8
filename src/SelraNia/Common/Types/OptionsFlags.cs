using System;

namespace SelraNia.Common.Types
{
    /// <summary>
    /// Options of a template, one bit each (LUDocs_OptionFlags); stored as their number.
    /// </summary>
    [Flags]
    public enum OptionsFlags
    {
        None = 0,
        AllowSkipPendingApproval = 1,
        AllowReject = 2,
        AllowForward = 4,
        AllowModifyCCList = 8,
        AllowCompletedWithNoDateOrResponse = 16,
        AllowModifyDates = 32,
    }
}
