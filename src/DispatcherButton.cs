/*
 * DispatcherButton describes one button: its owner, creator, position, label and colour. Its
 * action settings live in an ActionData object: a fixed action or a template, recipients, a
 * duration and field values.
 */
using SelraNia.Shared.Web.Common.Entities.Templates;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    public class DispatcherButton
    {
        public Int64 DispatcherButtonID { get; set; }
        public Int64 PrincipalID { get; set; }
        public Int64 CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ButtonIndex { get; set; }
        public string ButtonText { get; set; }
        /// <summary>
        /// XmlIgnore keeps this string out of XML serialization, while ActionItem below is
        /// serialized as a nested element.
        /// </summary>
        [XmlIgnore]
        public String ActionData { get; set; }
        public ActionData ActionItem { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// ActionItem starts as an empty ActionData, so it is not null right after construction.
        /// </summary>
        public DispatcherButton()
        {
            ActionItem = new ActionData();
        }
    }


    [Serializable]
    public class ActionData
    {
        /// <summary>
        /// Nullable flags and numbers let an unset option stay distinct from false or zero.
        /// </summary>
        public bool? UseFixedAction { get; set; }
        public int? FixedAction { get; set; }
        public bool? MustComment { get; set; }
        public bool? ActiveButton { get; set; }
        public bool? CreateSubItem { get; set; }
        public int? TemplateID { get; set; }
        public string Subject { get; set; }
        public string TO { get; set; }
        public string TOIds { get; set; }
        public string CC { get; set; }
        public string CCIds { get; set; }
        public int? Duration { get; set; }
        public string Description { get; set; }
        public List<FieldValue> FieldsValues { get; set; }

        /// <summary>
        /// FieldsValues starts as an empty list, not null.
        /// </summary>
        public ActionData()
        {
            FieldsValues = new List<FieldValue>();
        }
    }

}
