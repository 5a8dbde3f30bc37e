/*
 * Extension methods that read single calendar parts of a DateTime, returning the same numbers as
 * its own Month, Hour, DayOfYear and Day properties.
 */
using System;
using NodaTime;
namespace qualelia.Computations;

public static class DateTimeExtensions
{
    public static readonly DateTime Epoch;
    public static readonly Int64 EpochTicks;
    public static Int32 GetMonth(
      this DateTime value) =>
      value
      .Month;
    public static Int32 GetHour(
      this DateTime value) =>
      value
      .Hour;
    public static Int32 GetDayOfYear(
      this DateTime value) =>
      value
      .DayOfYear;
    public static Int32 GetDay(
      this DateTime value) =>
      value
      .Day;
}
