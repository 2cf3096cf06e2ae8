/*
 * Ordered list of StyleSheetReference items, inheriting all behaviour from Collection<T>
 * unchanged.
 */
using System.Collections.ObjectModel;
using System.Web.UI;


namespace SelraNia.Shared.Web.Common
{
    public class StyleSheetReferenceCollection : Collection<StyleSheetReference>
    {
    }
}
