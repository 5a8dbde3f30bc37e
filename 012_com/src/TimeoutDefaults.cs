using System;

/// <summary>
/// Sets one minute as the minimum interval between repetitions.
/// </summary>
public static class TimeoutDefaults
{
    private static readonly TimeSpan IntervalBetweenRepetitionsMinimum = TimeSpan.FromMinutes(1);
}
