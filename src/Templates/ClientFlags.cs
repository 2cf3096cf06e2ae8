/*
 * Client-side display flags, serialized as a data contract and marked with TypeLite's TsClass for
 * TypeScript generation.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Runtime.Serialization;
    using TypeLite;

    [Serializable]
    [DataContract]
    [TsClass()]
    public class ClientFlags
    {
        public ClientFlags()
        {

        }

        /// <summary>
        /// OpenTitlesInEditMode keeps its initializer value of true.
        /// </summary>
        public ClientFlags(bool showUserFieldsOnEdit)
        {
            this.ShowUserFieldsOnEdit = showUserFieldsOnEdit;
        }

        public ClientFlags(bool showUserFieldsOnEdit, bool openTitlesInEditMode)
        {
            this.ShowUserFieldsOnEdit = showUserFieldsOnEdit;
            this.OpenTitlesInEditMode = openTitlesInEditMode;
        }
        /// <summary>
        /// Initializers run before any constructor body, so the parameterless constructor yields
        /// false and true for the two flags.
        /// </summary>
        [DataMember]
        public bool ShowUserFieldsOnEdit { get; set; } = false;

        [DataMember]
        public bool OpenTitlesInEditMode { get; set; } = true;

    }
}
