namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SelraNia.Shared.Web.Common.Helpers;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Common.Logging;
    using SelraNia.Common.Types;
    using System.Runtime.Serialization;
    using SelraNia.Shared.Web.Common.Entities.TopSql;
    using System.Xml.Serialization;

    /// <summary>
    /// TsClass marks the type for TypeLite, which generates a matching TypeScript definition.
    /// </summary>
    [DataContract, Serializable]
    [TypeLite.TsClass]
    public class Template
	{
        #region Members
        /// <summary>
        /// TemplateID is an unique identifier of the template
        /// </summary>
		[DataMember]
        public long TemplateID { get; set; }

        /// <summary>
        /// Name of the Template
        /// </summary>
		[DataMember]
        public string Name { get; set; }

        /// <summary>
        /// DocType of the template
        /// </summary>
		[DataMember]
        public int DocType { get; set; }

        /// <summary>
        /// is Active flag
        /// </summary>
		[DataMember]
        public bool Active { get; set; }

        /// <summary>
        /// Flag to indicate if template completion requires response - wet seal 
        /// </summary>
		[DataMember]
        public bool RequireResponseOnComplete { get; set; }

		/// <summary>
		/// Stored as a raw int; this class does not interpret it.
		/// </summary>
		[DataMember]
        public int AccessRight { get; set; }

        /// <summary>
        /// flag indication if specific Template is used for apply in other templates or Not 
        /// </summary>
        [DataMember]
        public int InUse { get; set; }

        /// <summary>
        /// A plain ID; no state machine is loaded or checked here.
        /// </summary>
        [DataMember]
        public int StateMachineID { get; set; }

        /// <summary>
        /// Flag Indicating if the Template uses DueDate default value or not
        /// </summary>
		[DataMember]
        public bool HasDueDate { get; set; }

        /// <summary>
        /// Flag Indicating if the Template uses Description default value or not
        /// </summary>
		[DataMember]
        public bool HasDescription { get; set; }

        /// <summary>
        /// ID of the subitem field
        /// </summary>
		[DataMember]
        public long SubItemsFieldID { get; set; }

        /// <summary>
		/// IsParentItem is used to determine if a subFlow or task should be used as parent of another workflow
		/// </summary>
        [DataMember]
        public bool IsParentItem { get; set; }

        /// <summary>
        /// SelfTask is used to determine if subtask to unit of responsibity incl. sub-task name an d current task name in subject
        /// </summary>
        [DataMember]
        public bool SelfTask { get; set; }

        /// <summary>
        /// Flags define additional properties of template<br />
        /// If WriteInternalComment flag is assigned to the Action it indicates that the user can write an internal comment in Wet Seal Dialog
        /// </summary>
        [DataMember]
        public OptionsFlags Flags { get; set; }

        /// <summary>
        /// Determines if Template belongs to favourite
        /// </summary>
        [DataMember]
        public bool IsFavorite { get; set; }

        /// <summary>
        /// PrincipalID of the subitem default recepient
        /// </summary>
        [DataMember]
        public long DefaultSubItemsRecipient { get; set; }

        /// <summary>
        /// Is Quick Doc flag
        /// </summary>
        public bool IsQuickDoc { get; set; }

        /// <summary>
        /// Split to recipients flag
        /// </summary>
        public bool SplitToRecipients { get; set; }

        /// <summary>
        /// The bookmark that the checkbox is connected to in cover page
        /// </summary>
        public string SplitBookmark { get; set; }
        
        /// <summary>
        /// The order that the template should be viewd
        /// </summary>
        public bool ViewOrder { get; set; }

        /// <summary>
        /// multy selection field flags
        /// </summary>
        public ClientFlags ClientFlags { get; set; }

        /// <summary>
        /// Like IsQuickDoc and the members around it, it carries no DataMember, so WCF
        /// data-contract serialization leaves it out.
        /// </summary>
        public bool CloseToAllRecipients { get; set; }

        /// <summary>
        /// Determines if the template is recurrent
        /// </summary>
        [DataMember]
        public bool IsRecurrent { get; set; }

        /// <summary>
        /// this flag determine if the parent is able to add recipients from subitems
        /// </summary>
        [DataMember]
        public bool AddRecipientsFromSubItems { get; set; }

        /// <summary>
        /// TStamp
        /// </summary>
        [DataMember]
        public int TStamp { get; set; }

        /// <summary>
        /// Template ProcessManagers properties.
        /// </summary>
        [DataMember]
        public string ProcessManagers { get; set; }


        /// <summary>
        /// Return list of FieldNameObject
        /// </summary>
        [DataMember]
        public List<ABFieldsLabel> FieldsLabels { get; set; }

        /// <summary>
        /// Task duration
        /// </summary>
        [DataMember]
        public int Duration { get; set; }

        /// <summary>
        /// Nullable so that "no type set" stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? TemplateType { get; set; }

        /// <summary>
        /// Kept as text; this class does not parse it.
        /// </summary>
        [DataMember]
        public string LockItemAtStatus { get; set; }

        #endregion
        
        /// <summary>
		/// Gets or sets the exit points
		/// </summary>
		[DataMember]
        public string ExitPoints { get; set; } = "";

		/// <summary>
		/// Gets the or sets the allow modify date
		/// </summary>
        [DataMember]
        public AllowModifyDate AllowModifyDate { get; set; } = new AllowModifyDate();

        /// <summary>
        /// Json representation of <see cref="AllowModifyDate" />
        /// </summary>
        [XmlIgnore]
        public string AllowModifyDateJSON { get; set; } = "{\"Allow\":false,\"Field\":-1,\"Values\":[]}";


        /// <summary>
		/// Gets or sets the approval process.
		/// </summary>
        [DataMember]
        public ApprovalProcess ApprovalProcess { get; set; } = new ApprovalProcess();
        /// <summary>
        /// Json representation of <see cref="ApprovalProcess" />
        /// </summary>
        [XmlIgnore]
        public string ApprovalProcessJSON { get; set; } = "{\"ApprovalProcessAllowed\":false,\"ApprovalSubTaskID\":0,\"ApprovalDateFieldID\":-1}";
		
		/// <summary>
		/// Gets or sets the auto insertion.
		/// </summary>
		/// <value>
		/// The auto insertion.
		/// </value>
        [DataMember]
        public AutoInsertion AutoInsertion { get; set; } = new AutoInsertion();

        /// <summary>
        /// Determines if need to disable subitems notifications on run subItems from template
        /// </summary>
        [DataMember]
        public bool DisableSubItemsNotifications { get; set; } = false;

        /// <summary>
        /// Json representation of <see cref="AutoInsertion" />
        /// </summary>
        [XmlIgnore]
        public string AutoInsertionJSON { get; set; } = "{\"Allowed\":false,\"TemplateID\":-1,\"Status\":1,\"AutoInsertionData\":{\"ToOption\":1,\"ToBookmark\":\"\"}}";


        /// <summary>
		/// Gets or sets the rules.
		/// </summary>
        [DataMember]
        public List<SelraNia.Shared.Web.Common.Entities.Views.ConditionBase> Rules { get; set; } = new List<SelraNia.Shared.Web.Common.Entities.Views.ConditionBase>();

        /// <summary>
        /// Json representation of Validation rules
        /// </summary>
        [XmlIgnore]
        public string RulesJSON { get; set; } = "[]";


        /// <summary>
        /// flag for show progress based on submitems - linear or exponantial
        /// </summary>
        [DataMember]
        public bool LinearProgress { get; set; } = false;

        /// <summary>
        /// The default "[]" gives a valid empty JSON array before anything is assigned.
        /// </summary>
        [XmlIgnore]
        public string ClientFlagsJSON { get; set; } = "[]";

        [DataMember]
        public bool OpenInEditMode { get; set; } = false;

        /// <summary>
		/// Gets or sets the Workflow.
		/// </summary>
        [DataMember]
        public WorkFlowEngine Workflow { get; set; } = new WorkFlowEngine();

        /// <summary>
        /// Json representation of Workflow
        /// </summary>
        [XmlIgnore]
        public string WorkflowJSON { get; set; } = "[]";


        /// <summary>
        /// Return list of ABTemplateTab objects
        /// </summary>
        [DataMember]
        public List<ABCustomTab> CustomTabs { get; set; } = new List<ABCustomTab>();

        /// <summary>
        /// Check if the Principal is PM or not - TOP specified
        /// </summary>
        /// <param name="principal">PrincipalItem to be tested</param>
        /// <returns>true means that the principal is PM</returns>
        public bool IsProcessManager(PrincipalItem principal)
        {
            // Null or empty means no process managers, so nobody qualifies.
            if (string.IsNullOrEmpty(ProcessManagers))
                return false;

            try
            {
                // Expects comma-separated numeric PrincipalIDs; empty entries are dropped, but any
                // non-numeric entry makes long.Parse throw, and the catch below turns that into
                // false for every principal. Example: "5,,12" gives [5, 12].
                List<long> processManagers = ProcessManagers.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
                if (processManagers.Contains(principal.PrincipalID))
                {
                    // Being listed is not enough: the principal's role must also be one of these
                    // four.
                    List<UserRoleEnum?> allowedRoles = new List<UserRoleEnum?> { UserRoleEnum.Pro, UserRoleEnum.Power, UserRoleEnum.LocalAdministrator, UserRoleEnum.Administrator };

                    UserRoleEnum roleEnum;
                    // Role is matched by enum name; Enum.TryParse also accepts numeric text.
                    if (Enum.TryParse(principal.Role, out roleEnum) && allowedRoles.Contains(roleEnum)) {
                        return true;
                    }
                    else
                    {
                        Log.GetLog().Debug(@"IsProcessManager - Principal role is not in allowed process manager roles. principalID:" + principal.PrincipalID + @", role:" + principal.Role);
                    }
                }
            }
            catch (Exception Ex)
            {
                // A null principal or a bad ID list ends up here and is reported as "not a process
                // manager".
                Log.GetLog().Error(@"IsProcessManager failed!!!" + Ex);
            }

            return false;
        }


        /// <summary>
        /// Default values come from the property initializers above.
        /// </summary>
        public Template()
        {
        }
    }


    /// <summary>
    /// Converts OptionsFlags to and from its numeric text form.
    /// </summary>
    public class NumericEnumConverter
    {
        public static string Convert(object data)
        {
            // Throws InvalidCastException unless data is a boxed int or an enum whose underlying
            // type is int.
            return ((int)data).ToString();
        }

        public static object Revert(string data)
        {
            int enumNumVal = 0;
            // Text that int.TryParse rejects leaves 0, so it becomes the flags value with no bits
            // set.
            int.TryParse(data, out enumNumVal);

            return (OptionsFlags)enumNumVal;
        }
    }
}
