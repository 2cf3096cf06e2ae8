/*
 * Statistic display kinds numbered 1 to 23, mixing tables, trees and chart styles.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum StatisticTypeEnum
    {
        UsersTable = 1,
        SubItemsTable = 2,
        ItemsTable = 3,
        /// <summary>
        /// Lower-case members such as column and pie keep their exact spelling, so ToString()
        /// yields those lower-case names.
        /// </summary>
        column = 4,
        bar = 5,
        stackedColumn = 6,
        stackedBar = 7,
        stacked100Column = 8,
        stacked100Bar = 9,
        gantt = 10,
        pie = 11,
        DocsTable = 12,
        TypesTable = 13,
        spline = 14,
        scatter = 15,
        Box25 = 16,
        bubble = 17,
        SplineSeries = 18,
        Column3D = 19,
        Bar3D = 20,
        doughnut = 21,
        UsersTree = 22,
        JobsTree = 23,
    }
}
