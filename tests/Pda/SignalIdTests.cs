using qualelia;

namespace beldaLor.Tests.Pda;

public class SignalIdTests
{
    [Fact]
    public void ParsesModuleSignalAndSubSignalWithTheirDigitalFlags()
    {
        SignalId analog = SignalId.Parse("[12:345]");
        SignalId digital = SignalId.Parse("[12.345]");
        SignalId sub = SignalId.Parse("[3.4:17]");

        Assert.Equal((12u, 345u, false, false), (analog.ModuleNr, analog.SignalNr, analog.Digital, analog.IsSubSignal));
        Assert.True(digital.Digital);
        Assert.Equal((3u, 4u, 17u, true, true, false), (sub.ModuleNr, sub.SignalNr, sub.SubSignalNr, sub.IsSubSignal, sub.ParentDigital, sub.Digital));
        Assert.Equal(SignalId.Parse("[3.4]"), sub.ParentId);
        Assert.Equal(SignalId.Parse("[3:4]"), SignalId.Parse("[3:4.2]").ParentId);
        Assert.Equal(sub, new SignalId(SignalId.Parse("[3.4]"), 17, false));
        foreach (string text in new[] { "[12:345]", "[12.345]", "[3.4:17]", "[3:4.2]" })
            Assert.Equal(text, SignalId.Parse(text).ToString());
    }

    [Theory]
    [InlineData("12:345]", true)]
    [InlineData("[12:345]", false)]
    [InlineData("[12:]", true)]
    [InlineData("[1:2:3:4]", true)]
    [InlineData("[1:2x]", true)]
    [InlineData("[1:23", true)]
    public void RejectsTextThatIsNoSignalId(string text, bool useBrackets)
    {
        SignalId.Parse(text, out bool ok, useBrackets);

        Assert.False(ok);
    }

    [Fact]
    public void ParsesWithoutBracketsWhenAskedTo()
    {
        SignalId id = SignalId.Parse("7.8", out bool ok, false);

        Assert.True(ok);
        Assert.Equal(SignalId.Parse("[7.8]"), id);
        Assert.Equal("7.8", id.IdString);
    }

    [Fact]
    public void OrdersByModuleThenSignalThenSubSignal()
    {
        SignalId[] ids = { SignalId.Parse("[2:0]"), SignalId.Parse("[1:5:1]"), SignalId.Parse("[1:5]"), SignalId.Parse("[1:10]") };

        Array.Sort(ids);

        Assert.Equal(new[] { "[1:5]", "[1:5:1]", "[1:10]", "[2:0]" }, ids.Select(i => i.ToString()));
    }
}
