using System.Xml;
using qualelia;
using qualelia.Server.Archiver;

namespace beldaLor.Tests.Pda;

public class ArchiverConfigurationTests
{
    private static ArchiverConfiguration SampleConfiguration()
    {
        ArchiverConfiguration config = new ArchiverConfiguration(null);
        Profile fast = new Profile("Fast") { Timebase = 1000, Precision = 0.25, Compression = true, FilterMode = FilteringMode.Max };
        config.Profiles.Add(fast);
        config.UnitOfLength = "mm";
        config.ExternalTriggers.Add(new ExternalTrigger("slave", "trigger module", 3));

        ArchiverLevelConfiguration level = config.Levels[0];
        level.Name = "Level A";
        level.Signals.Add(new ArchiverSignal(SignalId.Parse("[1:2]"), fast));
        level.Signals.Add(new ArchiverSignal(SignalId.Parse("[3.4:1]"), config.GetProfile("as is")));
        level.MaxRecordTime = TimeSpan.FromMinutes(3);
        level.UnconditionalStart = false;
        level.StartTrigger.TriggerSignal = SignalId.Parse("[2.7]");
        level.StartTrigger.Type = TriggerType.AboveLevel;
        level.StartTrigger.Level = 2.5;
        level.FileConfig.BaseDirectory = @"D:\data";
        level.FileConfig.DrivePassword = "drive password";
        level.FileConfig.CleanupMode = CleanupModeEnum.MaxNrFiles;
        level.FileConfig.MaxFiles = 50;
        level.FileConfig.InfoFields.Add("Coil.Id");
        level.FileConfig.StartOfDay = TimeSpan.FromMinutes(390);
        level.TextChannels.Add(new ArchiverTextChannel("Coil"));
        config.AddLevel(null).Active = false;

        HDTimeDataArchiverLevelConfiguration hdTime = new HDTimeDataArchiverLevelConfiguration { Name = "HD time", HDStoreName = "store", DefaultSolution = 2 };
        hdTime.Signals.Add(new ArchiverSignal(SignalId.Parse("[5:6]"), fast));
        hdTime.TextChannels.Add(new ArchiverTextChannel("Order"));
        HDLengthArchiverLevelConfiguration hdLength = new HDLengthArchiverLevelConfiguration { MaxSpeed = 12.5f };
        HDMeasuringLocation ml = new HDMeasuringLocation { Id = 4, Name = "Exit", Speed = SignalId.Parse("[0:1]") };
        ml.Signals.Add(new ArchiverSignal(SignalId.Parse("[0:2]"), fast));
        hdLength.MLs.Add(ml);
        config.HDLevels.Add(hdTime);
        config.HDLevels.Add(hdLength);
        config.HDLevels.Add(new HDEventArchiverLevelConfiguration { Locked = true });
        return config;
    }

    [Fact]
    public void ConfigurationComesBackTheSameFromXmlAndFromItsCompressedForm()
    {
        ArchiverConfiguration config = SampleConfiguration();

        ArchiverConfiguration fromXml = ArchiverConfiguration.DeserializeFromXml(config.SerializeToXml());
        ArchiverConfiguration fromCompressed = ArchiverConfiguration.Uncompress(config.Compress());

        foreach (ArchiverConfiguration copy in new[] { fromXml, fromCompressed })
        {
            Assert.True(config.IsSame(copy));
            Assert.Equal("drive password", copy.Levels[0].FileConfig.DrivePassword);
            Assert.Equal(new[] { DataStoreType.HdTime, DataStoreType.HdLength, DataStoreType.HdEvent },
                copy.HDLevels.Select(l => l.StoreType));
            Assert.Equal(config.HDLevels[0].OriginId, copy.HDLevels[0].OriginId);
        }
    }

    [Fact]
    public void CompressedConfigurationMustBeUncompressedToItsRecordedSize()
    {
        CompressedXml compressed = SampleConfiguration().Compress();
        compressed.UncompressedSize += 1;

        Assert.ThrowsAny<Exception>(() => ArchiverConfiguration.Uncompress(compressed));
    }

    [Fact]
    public void LoadingRequiresProfilesAndLevelsAndAddsTheAsIsProfile()
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<ArchiverConfiguration Version=\"18\"><ArchiverLevels/></ArchiverConfiguration>");
        InvalidArchiverConfigurationException missing = Assert.Throws<InvalidArchiverConfigurationException>(() => ArchiverConfiguration.LoadFromXml(doc));
        Assert.Equal("Profiles", missing.MemberName);

        doc.LoadXml("<ArchiverConfiguration Version=\"18\"><Profiles/></ArchiverConfiguration>");
        missing = Assert.Throws<InvalidArchiverConfigurationException>(() => ArchiverConfiguration.LoadFromXml(doc));
        Assert.Equal("ArchiverLevels", missing.MemberName);

        doc.LoadXml("<ArchiverConfiguration Version=\"18\"><Profiles/><ArchiverLevels/></ArchiverConfiguration>");
        ArchiverConfiguration config = ArchiverConfiguration.LoadFromXml(doc);
        Assert.NotNull(config.GetProfile("As is"));
        Assert.Empty(config.Levels);
    }

    [Theory]
    [InlineData("0", CleanupModeEnum.MinFreeSpace)]
    [InlineData("1", CleanupModeEnum.Quota)]
    public void FilesBeforeVersion10TakeTheCleanupModeFromTheDiskQuotaFlag(string useDiskQuota, CleanupModeEnum expected)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml($"<FileConfiguration><UseDiskQuota>{useDiskQuota}</UseDiskQuota><CleanupMode>2</CleanupMode></FileConfiguration>");
        ArchiverFileConfiguration fileConfig = new ArchiverFileConfiguration(0);

        fileConfig.LoadFromXml(doc.DocumentElement, 9);

        Assert.Equal(expected, fileConfig.CleanupMode);
    }

    [Fact]
    public void AnMlLevelWhoseEnableSignalIsARealSignalCanBeDisabled()
    {
        MLConfiguration level = new MLConfiguration(0) { Enable = SignalId.Parse("[0:65535.16383]"), TempDisabled = true };

        Assert.True(level.IsDisabled);
    }
}
