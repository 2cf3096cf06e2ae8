/*
 * DateRange stores a period choice, a day count and a date field name, and RecalcDates turns them
 * into concrete StartDate and EndDate bounds. Both constructors end by calling RecalcDates, so the
 * stored dates always reflect the period at construction time. Relative periods are measured from
 * the local clock. A DateField of "None" clears both bounds.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using TypeLite;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Common.Utilities;
using SelraNia.Common.Logging;
using SelraNia.Common.Types;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    [DataContract]
    [TsClass]
    public class DateRange
    {
        [DataMember]
        public PeriodEnum Period { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public int Days { get; set; }
        [DataMember]
        public string DateField { get; set; }

        /// <summary>
        /// With LastXDays and Days 0, RecalcDates first yields today from 00:00 to 23:59:59.
        /// DateField "None" then nulls both dates, so a default range carries no bounds.
        /// </summary>
        public DateRange()
        {
            Period = PeriodEnum.LastXDays;
            Days = 0;
            DateField = "None";
            RecalcDates();
        }

        public DateRange(PeriodEnum period, DateTime? dateStart, DateTime? dateEnd, int days, string dateField)
        {
            Period = period;
            Days = days;
            if (dateStart.HasValue)
                StartDate = dateStart.Value;
            if (dateEnd.HasValue)
            {
                EndDate = dateEnd.Value;
                // Moves the end to the last second of its day, so a midnight end becomes 23:59:59
                // that day. For BetweenDates, RecalcDates truncates it to the date again before
                // extending, so the day is not added twice.
                EndDate = EndDate.Value.AddDays(1).AddSeconds(-1);
            }
            DateField = dateField;
            RecalcDates();
        }

        public void RecalcDates()
        {
            switch (Period)
            {
                case PeriodEnum.ThisYear:
                    StartDate = DateUtilities.GetStartOfCurrentYear();
                    EndDate = DateUtilities.GetEndOfCurrentYear();
                    break;
                case PeriodEnum.ThisQuarter:
                    StartDate = DateUtilities.GetStartOfCurrentQuarter();
                    EndDate = DateUtilities.GetEndOfCurrentQuarter();
                    break;
                case PeriodEnum.ThisMonth:
                    StartDate = DateUtilities.GetStartOfCurrentMonth();
                    EndDate = DateUtilities.GetEndOfCurrentMonth();
                    break;
                case PeriodEnum.ThisWeek:
                    StartDate = DateUtilities.GetStartOfCurrentWeek();
                    EndDate = DateUtilities.GetEndOfCurrentWeek();
                    break;
                case PeriodEnum.BetweenDates:
                    StartDate = StartDate.Value.Date;
                    // StartDate must be set for BetweenDates. An EndDate equal to
                    // DateTime.MinValue is kept at MinValue instead of being extended to the end
                    // of the day.
                    EndDate = (EndDate != DateTime.MinValue && EndDate != null) ? EndDate.Value.Date.AddDays(1).AddSeconds(-1) : EndDate.Value.Date;
                    break;
                case PeriodEnum.LastXDays:
                    // AddDays throws ArgumentOutOfRangeException when Days reaches back past
                    // DateTime.MinValue. The start then falls back to MinValue and the error is
                    // logged. With Days 7, the start is 00:00 seven days ago and the end is
                    // 23:59:59 today.
                    try
                    {
                        StartDate = DateTime.Now.Date.AddDays(Days * -1);
                    }
                    catch (ArgumentOutOfRangeException ex)
                    {
                        StartDate = DateTime.MinValue;
                        Log.GetLog().Error($"{nameof(PeriodEnum.LastXDays)} Value ({Days}) too big, settings start date to: {StartDate.ToString()}", ex);
                    }

                    EndDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case PeriodEnum.NextXDays:
                    StartDate = DateTime.Now.Date;
                    // With Days 0 the range is today only. With Days 2 it ends at 23:59:59 two
                    // days from today.
                    EndDate = DateTime.Now.Date.AddDays(Days + 1).AddSeconds(-1);
                    break;
                case PeriodEnum.BeforeToday:
                    // Starts at the smallest value SqlDateTime accepts, not DateTime.MinValue. The
                    // end is 23:59:59 yesterday.
                    StartDate = (DateTime)SqlDateTime.MinValue;
                    EndDate = DateTime.Now.Date.AddSeconds(-1);
                    break;
            }

            // Runs after every period, including periods the switch does not list, which otherwise
            // keep their dates unchanged.
            if (DateField == "None")
            {
                StartDate = null;
                EndDate = null;
            }
        }
    }
}
