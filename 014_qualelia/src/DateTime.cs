/*
 * Provides equality for DateTime values and a validity test for nullable DateTime values, in which
 * null counts as invalid.
 */
using qualelia.Computations.Structures;

using System;
using System.Numerics;
namespace qualelia.Computations;

public sealed class DateTimeOperations : ValueOperations<DateTime>
{
    /// <summary>
    /// DateTime == compares ticks only, so Kind is ignored.
    /// </summary>
    public override bool Equal(DateTime left, DateTime right) => left == right;
    public override bool NotEqual(DateTime left, DateTime right) => left != right;
}

/// <summary>
/// handles <see langword="DateTime?"/> type
/// </summary>
public sealed class NullableDateTimeOperations : ValueOperations<DateTime?>
{
    public override bool IsValid(DateTime? value) => value.HasValue;
}
