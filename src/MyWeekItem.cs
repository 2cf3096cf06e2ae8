/*
 * Models a week listing: each MyWeekDayItem pairs a Date with a list of MyWeekItem entries, each
 * naming a document by ID, subject, due date and template ID; TypeLite mirrors both.
 */
using System;
using System.Collections.Generic;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    [TsClass]
    public class MyWeekDayItem
    {
        public DateTime Date { get; set; }
        public List<MyWeekItem> DayItems { get; set; }

        public MyWeekDayItem()
        {
            DayItems = new List<MyWeekItem>();
        }
    }

    [TsClass]
    public class MyWeekItem
    {
        public long DocID { get; set; }
        public String Subject { get; set; }
        public DateTime DueDate { get; set; }
        public long TemplateID { get; set; }

        public MyWeekItem()
        {

        }
    }
}
