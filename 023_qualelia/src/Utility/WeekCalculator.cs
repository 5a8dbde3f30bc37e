using System;
using System.Globalization;

namespace qualelia.Utility
{
	/// <summary>
	/// Calculates week numbers for a configurable week rule, first day of week and week start time.
	/// </summary>
	public class WeekCalculator
	{
		private CalendarWeekRule weekRule;
		private DayOfWeek firstDay;
		private TimeSpan weekStart;
		
		public WeekCalculator(CalendarWeekRule weekRule, DayOfWeek firstDay, TimeSpan weekStart)
		{
			this.weekRule = weekRule;
			this.firstDay = firstDay;
			this.weekStart = weekStart;
		}
		
		/// <summary>
		/// returns an int in form of yyyyww where yyyy is year and ww is the week number
		/// </summary>
		public int GetWeek(DateTime dt)
		{
			// Times before weekStart count toward the previous day. With weekStart at 06:00, a
			// time of 05:30 belongs to the day before.
			if (dt.TimeOfDay < weekStart) // day goes to previous day
				dt = dt.AddDays(-1);
			dt = dt.Date;
			DateTime firstDayWeekOne;
			int Year = dt.Year;
			DateTime lastDayOfYear = new DateTime(Year, 12, 26);
			// Week one never starts before 26 December, because the earliest anchor, 1 January, is
			// stepped back at most six days.
			if (dt >= lastDayOfYear) // could be in next year !!
			{
				firstDayWeekOne = GetFirstDayOfWeekOne(Year+1);
				if (dt < firstDayWeekOne) 
					firstDayWeekOne = GetFirstDayOfWeekOne(Year);
				else
					Year++;
			}
			else
			{
				firstDayWeekOne = GetFirstDayOfWeekOne(Year);
				// could be in previous year
				if (dt < firstDayWeekOne)
					firstDayWeekOne = GetFirstDayOfWeekOne(--Year);
			}
			
			// Result is year*100 + week, so week 3 of year Y gives Y*100+3.
			return Year*100+((dt-firstDayWeekOne).Days/7+1);
		}
		
		DateTime GetFirstDayOfWeekOne(int year)
		{
			DateTime firstDayInYear;
			// calculate date on which the first week of the year starts
			switch (weekRule)
			{
				case CalendarWeekRule.FirstDay:
					firstDayInYear = new DateTime(year, 1, 1);
					break;
				case CalendarWeekRule.FirstFourDayWeek:
					firstDayInYear = new DateTime(year, 1, 4);
					break;
				case CalendarWeekRule.FirstFullWeek:
					firstDayInYear = new DateTime(year, 1, 7);
					break;
				default:
					firstDayInYear = new DateTime(year, 1, 1);
					break;
			}
			// Steps the anchor back to the configured first weekday. An anchor on Wednesday (3)
			// with Monday (1) first goes back 2 days; an anchor on Sunday (0) goes back 6.
			int delta = ((int)firstDayInYear.DayOfWeek) - ((int)firstDay);
			if (delta < 0)
				delta += 7;
			return firstDayInYear.AddDays(-delta); // delta back to first day in week
		}
	}
}
