namespace SelraNia.Shared.Web.Common.Entities
{
    // Definitions.
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Entities.Enums;
    using TypeLite;

    /// <summary>
    /// Selected.
    /// </summary>
    [TsClass]
    public class Selected
    {
        /// <summary>
        /// Gets or sets DelegateID.
        /// </summary>
        [DataMember]
        public long DelegateID { get; set; } = 0L;

        /// <summary>
        /// Gets or sets SolutionID.
        /// </summary>
        [DataMember]
        public long SolutionID { get; set; } = 0L;

        /// <summary>
        /// Gets or sets StageID.
        /// </summary>
        [DataMember]
        public long StageID { get; set; } = 0L;

        /// <summary>
        /// Gets or sets ViewID.
        /// </summary>
        [DataMember]
        public long ViewID { get; set; } = 0L;

        /// <summary>
        /// Gets or sets StatisticID.
        /// </summary>
        [DataMember]
        public long StatisticID { get; set; } = 0L;

        /// <summary>
        /// Gets or sets TeamID.
        /// </summary>
        [DataMember]
        public long TeamID { get; set; } = 0L;

        /// <summary>
        /// Gets or sets ModuleKey.
        /// </summary>
        [DataMember]
        public int ModuleKey { get; set; }

        /// <summary>
        /// Exposed to TypeScript consumers only through ModuleKey; TypeLite and XML serialization
        /// skip this computed view.
        /// </summary>
        [TsIgnore]
        [XmlIgnore]
        [DataMember]
        public ModuleTypeEnum ModuleEnum
        {
            get
            {
                // Plain cast with no range check, so a ModuleKey outside the enum yields an
                // unnamed enum value rather than an error.
                return (ModuleTypeEnum)ModuleKey;
            }
        }

        [DataMember]
        public int ChartType { get; set; } = 0;

        /// <summary>
        /// Diagnostic text only; lists every selection field, with the module shown by enum name.
        /// </summary>
        public override string ToString()
        {
            return $"Selected (  DelegateID: {DelegateID}, SolutionID: {SolutionID}, StageID: {StageID}, ViewID: {ViewID}" +
                   $", StatisticID: {StatisticID}, TeamID: {TeamID}, ModuleEnum: {ModuleEnum.ToString()}, ChartType: {ChartType.ToString()})";
        }
    }
}
