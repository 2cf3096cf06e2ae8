namespace SelraNia.Common.Types
{
    /// <summary>
    /// Attachment kinds (LUAttachments_AttachType); 0 is a plain file.
    /// </summary>
    public enum AttachmentTypeEnum
    {
        InstructionsLink = 1,
        ATIInstructionsLink,
        AdvancedNotificationLink,
    }
}
