using qualelia.Computations;
using qualelia.Computations.Structures;

namespace beldaLor.Tests.Computations;

public class ValueOperationsTests
{
    [Fact]
    public void ScalarOperationsFollowTheirNumberTypes()
    {
        var doubles = new DoubleOperations();
        Assert.Equal(-1, doubles.Mod(-7, 3));
        Assert.Equal(double.PositiveInfinity, doubles.Divide(1, 0));
        Assert.True(doubles.NotEqual(double.NaN, double.NaN));
        Assert.False(doubles.IsValid(double.NaN));
        Assert.Equal(5, doubles.Clamp(9, 1, 5));

        var longs = new LongOperations();
        Assert.Equal(-3, longs.DivideByInt(-7, 2));
        Assert.Throws<DivideByZeroException>(() => longs.Divide(1, 0));
        Assert.Equal(2, new IntOperations().Mod(7, 2.5));
        Assert.True(longs.IsConstant);
        Assert.Equal(0L, ((IScalar)longs).Value);

        var strings = new StringOperations();
        Assert.Equal("", strings.NullToEmpty(null));
        Assert.False(strings.IsValid(""));
    }

    [Fact]
    public void UnsupportedOperationThrowsErrorInfoNamingIt()
    {
        var strings = new StringOperations();

        var error = Assert.Throws<ErrorInfo>(() => strings.Add("a", "b"));

        Assert.Equal(SeriesKind.Add, error.Kind);
        Assert.Same(strings, error.Owner);
        Assert.Contains("String", error.Message);
        // Unary helpers that a type does not override pass the value through.
        Assert.Equal("x", strings.Round("x", 2));
    }

    [Fact]
    public void DoubleIntervalArithmeticKeepsTheLeftRangeAndMirrorsIt()
    {
        var ops = new DoubleIntervalOperations();
        var a = new DoubleInterval(2.5, 10, 20);
        var b = new DoubleInterval(4, 30, 40);

        Assert.Equal(new DoubleInterval(6.5, 10, 20), ops.Add(a, b));
        Assert.Equal(new DoubleInterval(1.25, 10, 20), ops.DivideByInt(a, 2));
        Assert.True(ops.LessThan(a, b));
        Assert.Equal(new DoubleInterval(2.5, 80, 90), ops.Mirror(a, 50));
        Assert.True(ops.NotEqual(a, new DoubleInterval(2.5, 10, 21)));
    }

    [Fact]
    public void CandlestickArithmeticCombinesRangesAndOrdersByMean()
    {
        var ops = new CandlestickOperations();
        var a = new Candlestick(open: 5, close: 6, low: 4, high: 8, xLeft: 0, xRight: 10, count: 3, mean: 6, stdDev: 1);
        var b = new Candlestick(open: 1, close: 2, low: 1, high: 3, xLeft: 0, xRight: 10, count: 3, mean: 2, stdDev: 1);

        Candlestick difference = ops.Subtract(a, b);

        Assert.Equal((4, 4, 1, 7, 4), (difference.Open, difference.Close, difference.Low, difference.High, difference.Mean));
        Assert.True(ops.GreaterThan(a, b));
        Candlestick abs = ops.Abs(new Candlestick(-2, 1, -3, 2, 0, 10, 3, 0, 1));
        Assert.Equal((0, 3), (abs.Low, abs.High));
        Candlestick mirrored = ops.Mirror(a, 10);
        Assert.Equal((6, 5, 10L, 20L), (mirrored.Open, mirrored.Close, mirrored.XLeft, mirrored.XRight));
        Assert.True(ops.Equal(a, new Candlestick(5, 6, 4, 8, 0, 10, 3, 6, 1)));
        Assert.True(Candlestick.Default == default(Candlestick));
    }

    [Fact]
    public void ToleranceBandTransformsCandlestickAndEdges()
    {
        var ops = new ToleranceBandOperations();
        var candle = new Candlestick(-1.4, 1.6, -2.2, 2.7, 0, 10, 4, 0.5, 1);
        var band = new ToleranceBand(candle, 0.5, -2.7, 3.2);

        ToleranceBand floored = ops.Floor(band);

        Assert.Equal((-3, 3), (floored.Low, floored.High));
        Assert.Equal(-3, floored.Candlestick.Low);
        Assert.Equal(0.5, floored.Tolerance);
        Assert.Equal((0, 3.2), (ops.Abs(band).Low, ops.Abs(band).High));
        Assert.Equal((10L, 20L), (ops.Mirror(band, 10).XLeft, ops.Mirror(band, 10).XRight));
    }

    [Fact]
    public void VectorsCompareByZonesAndCombineZoneByZone()
    {
        var ops = new VectorOperations();
        var a = new Vector(new[] { new VectorZone(1, 0, 2), new VectorZone(-2, 2, 2) }, 0.5);
        var same = new Vector(new[] { new VectorZone(1, 0, 2), new VectorZone(-2, 2, 2) }, 0.5);

        Assert.True(ops.Equal(a, same));
        Assert.Equal(new Vector(new[] { new VectorZone(2, 0, 2), new VectorZone(-4, 2, 2) }, 0.5), ops.Add(a, same));
        Assert.Equal(2, ops.Abs(a).VectorZones[1].Value);
        Assert.Throws<ArgumentException>(() => ops.Multiply(a, new Vector(new[] { new VectorZone(1, 0, 2) }, 0.5)));
        Assert.True(default(Vector) == new Vector(null, 0));
    }
}
