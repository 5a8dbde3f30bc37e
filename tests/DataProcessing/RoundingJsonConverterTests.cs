using Newtonsoft.Json;

namespace beldaLor.Tests.DataProcessing;

public class RoundingJsonConverterTests
{
    [Fact]
    public void WritesNumbersRoundedWithMidpointsAwayFromZeroUnlessToldOtherwise()
    {
        var values = new double?[] { 2.5, -2.5, 0.125, null };

        Assert.Equal("[3.0,-3.0,0.0,null]", JsonConvert.SerializeObject(values, new RoundingJsonConverter(0)));
        Assert.Equal("[2.5,-2.5,0.12,null]", JsonConvert.SerializeObject(values, new RoundingJsonConverter(2, MidpointRounding.ToEven)));
    }
}
