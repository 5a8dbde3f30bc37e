using qualelia;

namespace beldaLor.Tests.Pda;

public class PackedSampleTests
{
    [Fact]
    public void DigitalRunKeepsItsCountBesideTheValidAndTrueBits()
    {
        BoolData run = new BoolData(0) { Count = 20 };
        Assert.Equal(float.NaN, run.Value);

        run.Value = 0f;
        Assert.Equal((20, 0f), (run.Count, run.Value));

        run.Value = -3f;
        run.Count = 16383;
        Assert.Equal((16383, 1f), (run.Count, run.Value));

        run.Count = 16384;
        Assert.Equal((0, 1f), (run.Count, run.Value));

        run.Value = float.PositiveInfinity;
        Assert.Equal(float.NaN, run.Value);
        Assert.Equal(0, run.Count);
    }

    [Fact]
    public void RawDigitalWordsCarryTheFlagsInTheTopBits()
    {
        Assert.Equal((5, 1f), (new BoolData(unchecked((short)0xC005)).Count, new BoolData(unchecked((short)0xC005)).Value));
        Assert.Equal((5, 0f), (new BoolData(0x4005).Count, new BoolData(0x4005).Value));
        Assert.Equal(float.NaN, new BoolData(unchecked((short)0x8005)).Value);
    }

    [Fact]
    public unsafe void RunsArePackedWithoutPadding()
    {
        Assert.Equal(2, sizeof(BoolData));
        Assert.Equal(5, sizeof(RealData));
        Assert.Equal(3, sizeof(Int16Data));
    }
}
