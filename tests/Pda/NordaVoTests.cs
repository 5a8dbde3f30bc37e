using qualelia.nordaVo;

namespace beldaLor.Tests.Pda;

public class NordaVoTests
{
    [Fact]
    public void ChannelIdParsesHdTextWithItsSortAndDigitalSeparators()
    {
        ChannelID sub = ChannelID.Parse("3.12:5");
        ChannelID bracketed = ChannelID.Parse("[3.12]");

        Assert.Equal((3, 12, 5, true, true, false), (sub.ModuleNumber, sub.NumberInModule, sub.SubChannelNumber, sub.IsSubChannel, sub.DigitalSort, sub.Digital));
        Assert.Equal((3, 12, true, false), (bracketed.ModuleNumber, bracketed.NumberInModule, bracketed.Digital, bracketed.IsSubChannel));
        Assert.Equal(new ChannelID(3, 12, true), bracketed);
        Assert.Equal(new ChannelID(3, 12, true, 5, false), sub);
        Assert.Throws<ArgumentNullException>(() => ChannelID.Parse(null));
        foreach (string text in new[] { "3:", "3:12:5:1", "3:x", "[3:12" })
            Assert.Throws<FormatException>(() => ChannelID.Parse(text));
    }

    [Fact]
    public void ChannelIdsSortByModuleThenSortGroupThenNumberWithTagLast()
    {
        ChannelID[] ids =
        {
            new ChannelID(2, 0, false),
            new ChannelID(1, 3, true, 0, false),
            new ChannelID(1, 7, false),
            new ChannelID(1, 7, false, 1, false),
            new ChannelID(1, 7, true),
            new ChannelID(1, 7, false, "b"),
        };
        ChannelID tagged = new ChannelID(1, 7, false, "a");

        ChannelID[] sorted = ids.Append(tagged).OrderBy(i => i).ToArray();

        Assert.Equal(new[] { ids[2], tagged, ids[5], ids[4], ids[3], ids[1], ids[0] }, sorted, ReferenceEqualityComparer.Instance);
        Assert.True(tagged.Equals(ids[2]));
        Assert.False(tagged == ids[2]);
    }

    [Fact]
    public void IniParserGroupsKeysUnderSectionsIgnoringCase()
    {
        string file = Path.GetTempFileName();
        try
        {
            File.WriteAllLines(file, new[] { "[General]", "Name=Coil 1", "", "  name=Coil 2  ", "[Other]", "A = 1", "[general]", "Extra=x=y" });
            CIniParser parser = new CIniParser(file);

            Assert.True(parser.Read());

            Assert.Equal(2, parser.Sections.Count);
            Assert.Equal("Coil 2", parser.Sections["GENERAL"]["NAME"]);
            Assert.Equal("x=y", parser.Sections["General"]["extra"]);
            Assert.Equal(" 1", parser.Sections["other"]["A "]);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Theory]
    [InlineData("[]")]
    [InlineData("[General]\n=value")]
    public void IniParserStopsAtALineItCannotRead(string text)
    {
        string file = Path.GetTempFileName();
        try
        {
            File.WriteAllText(file, "[First]\nKey=1\n" + text + "\n[Last]\nKey=2\n");
            CIniParser parser = new CIniParser(file);

            Assert.False(parser.Read());

            Assert.Equal("1", parser.Sections["First"]["Key"]);
            Assert.False(parser.Sections.ContainsKey("Last"));
        }
        finally
        {
            File.Delete(file);
        }
    }
}
