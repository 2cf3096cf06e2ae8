/*
 * Describes a stylesheet that page markup declares as a self-closing element, with every property
 * persisted as an attribute.
 */
namespace SelraNia.Shared.Web.Common
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.UI;

    [ToolboxData("<{0}:StyleSheetReference />")]
    [DebuggerDisplay("Name: {(Name == null) ? Path : Name}, Direction: {IsDirectional}, Browser: {Browser}")]
    public class StyleSheetReference
    {
        public StyleSheetReference()
        {
            // Direction starts as None. Browser is not set here and stays null, because its
            // DefaultValue attribute only informs the designer.
            this.IsDirectional = StyleSheetDirections.None;
        }

        [PersistenceMode(PersistenceMode.Attribute)]
        public string Name { get; set; }

        [PersistenceMode(PersistenceMode.Attribute)]
        public string Path { get; set; }

        [PersistenceMode(PersistenceMode.Attribute)]
        public string Assembly { get; set; }

        [PersistenceMode(PersistenceMode.Attribute)]
        public StyleSheetDirections IsDirectional { get; set; }

        [DefaultValue("")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public string Browser { get; set; }
    }
}
