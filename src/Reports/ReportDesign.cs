/*
 * Holds page layout settings for a report: an orientation and two integer limits.
 */
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities.Enums;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    public class ReportDesign
    {
        public PageOrientationEnum PageOrientation { get; set; }
        public int LimitUpdates { get; set; }
        public int LimitComments { get; set; }

        /// <summary>
        /// The default design is landscape with both limits at 0; the other constructor takes all
        /// three values as given, with no range check.
        /// </summary>
        public ReportDesign()
        {
            PageOrientation = PageOrientationEnum.Landscape;
            LimitUpdates = 0;
            LimitComments = 0;
        }

        public ReportDesign(PageOrientationEnum orientation, int limitUpdates, int limitComments)
        {
            PageOrientation = orientation;
            LimitUpdates = limitUpdates;
            LimitComments = limitComments;
        }
    }
}
