/*
 * NamedSequence pairs a name with a sequence of member sources. SampleStatistics holds the running
 * state of a series of timed samples: the time range, first and last timestamps, sum, sum of
 * squares, minimum, maximum, first and last values, mean and two counters.
 */
using System.Collections.Generic;
namespace qualelia.Computations;

public class NamedSequence : ParentHolder
{
    private readonly string name;
    private readonly IEnumerable<IMemberSource> items;

    public string Name => this.name;

    public IEnumerable<IMemberSource> Items => this.items;
}

public sealed class SampleStatistics
{
    private long start;
    private long end;
    /// <summary>
    /// Defaults to false, as every numeric field here defaults to zero until it is assigned.
    /// </summary>
    private bool initialized;
    private long firstTime;
    private long lastTime;
    private double sum;
    /// <summary>
    /// Together with sum and count, this is enough to derive variance as sumOfSquares/count minus
    /// mean squared. For example, samples 2 and 4 give sum 6, sumOfSquares 20 and mean 3, so the
    /// variance is 10 − 9 = 1.
    /// </summary>
    private double sumOfSquares;
    private double minimum;
    private double maximum;
    private double first;
    private double last;
    private double mean;
    private int count;
    private int validCount;

    private long Start
    {
        get => this.start;
        set => this.start = value;
    }

    private long End
    {
        get => this.end;
        set => this.end = value;
    }

    private bool Initialized
    {
        get => this.initialized;
        set => this.initialized = value;
    }

    private long FirstTime
    {
        get => this.firstTime;
        set => this.firstTime = value;
    }

    private long LastTime
    {
        get => this.lastTime;
        set => this.lastTime = value;
    }

    private double Sum
    {
        get => this.sum;
        set => this.sum = value;
    }

    private double SumOfSquares
    {
        get => this.sumOfSquares;
        set => this.sumOfSquares = value;
    }

    private double Minimum
    {
        get => this.minimum;
        set => this.minimum = value;
    }

    private double Maximum
    {
        get => this.maximum;
        set => this.maximum = value;
    }

    private double First
    {
        get => this.first;
        set => this.first = value;
    }

    private double Last
    {
        get => this.last;
        set => this.last = value;
    }

    private double Mean
    {
        get => this.mean;
        set => this.mean = value;
    }

    private int Count
    {
        get => this.count;
        set => this.count = value;
    }

    private int ValidCount
    {
        get => this.validCount;
        set => this.validCount = value;
    }

    /// <summary>
    /// Get-only auto-property, so it is fixed at construction, unlike the other state, which has
    /// private setters.
    /// </summary>
    private int Capacity { get; }
}
