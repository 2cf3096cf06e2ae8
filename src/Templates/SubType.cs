namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SelraNia.Shared.Web.Common.Entities.Views;
    using SelraNia.Shared.Web.Common.Helpers;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Describes a sub-template table shown under a parent template; Columns travels through
    /// ColumnsJSON.
    /// </summary>
    [DataContract, Serializable]
    public class SubType
    {
        /// <summary>
        /// TemplateID of subtask
        /// </summary>
        [DataMember]
        public long TemplateID { get; set; }

        /// <summary>
        /// ParentTableName for subtypedata
        /// </summary>
        [DataMember]
        public long ParentTableID { get; set; }

        /// <summary>
        /// SubTemplateTableName for subtype data
        /// </summary>
        [DataMember]
        public long SubTemplateID { get; set; }

        /// <summary>
        /// ViewID of template and subtemplates
        /// </summary>
        [DataMember]
        public long ViewID { get; set; }

        /// <summary>
        /// Identifier of the SubTypeData
        /// </summary>
        [DataMember]
        public long ID { get; set; }

        /// <summary>
        /// Name of table based on subtemplate
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// Name of main table for subtype data
        /// </summary>
        [DataMember]
        public string ParentTableName { get; set; }

        /// <summary>
        /// List of columns for specific table
        /// </summary>
        [DataMember]
        public List<ColumnItem> Columns { get; set; }

        /// <summary>
        /// Defined AutoInsertionData - set by subtypePanel
        /// </summary>
        [DataMember]
        public long AutoInsertionViewID { get; set; }

        /// <summary>
        /// Json representation of <see cref="Columns" />
        /// </summary>
        [XmlIgnore]
        public string ColumnsJSON { get; set; }
        
        // "AutoInsertionData":{"ToOption":1,"ToBookmark":""}
        public AutoInsertionData AutoInsertionData { get; set; } = new AutoInsertionData();

        /// <summary>
        /// Kept as a separate string; nothing in this class syncs it with the AutoInsertionData
        /// object.
        /// </summary>
        public string AutoInsertionDataJSON { get; set; } = "{\"ToOption\":1,\"ToBookmark\":\"\"}";

        [DataMember]
        public bool AllowChangeTemplateOnDuplicate { get; set; }

        /// <summary>
        /// Generate JSON based columns collection from <see cref="Columns" /> and save inside <see cref="ColumnsJSON" />
        /// </summary>
        public void Serialize()
        {
            // The empty assignment is immediately replaced by the serializer's result.
            ColumnsJSON = string.Empty;
            ColumnsJSON = JSONHelper.ToJSON(Columns);
        }

        /// <summary>
        /// Retrieve Json data from <see cref="ColumnsJSON" /> and set to <see cref="Columns" />
        /// </summary>
        public void Deserialize()
        {
            // A null or empty ColumnsJSON leaves Columns as it was.
            if (!string.IsNullOrEmpty(ColumnsJSON))
            {
                Columns = JSONHelper.ToObject<List<ColumnItem>>(ColumnsJSON);
                // Cleared after parsing, so calling Deserialize twice does not overwrite Columns
                // edited in between.
                ColumnsJSON = null;
            }
        }

        /// <summary>
        /// Defines Display of the LastUpdateDate column in group-By-SubType situation 
        /// </summary>
        [DataMember]
        public bool? DisplayLastUpdateDate { get; set; }

        /// <summary>
        /// Nullable so that "no parent field" stays distinct from an ID of 0.
        /// </summary>
        [DataMember]
        public long? ParentFieldId { get; set; }



    }
}
