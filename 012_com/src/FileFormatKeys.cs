/// <summary>
/// Collects the literal strings and codes that the format code matches or writes in header text.
/// These cover section begin and end tags, header and channel property keys, keys prefixed with
/// $PDA_ and $QDR_, axis and field labels, name prefixes ending in an underscore, family tags and
/// channel data type names. The type names come as a base set plus variants prefixed nr_, ne_ and
/// r3_. The nested FormatCodes class holds integer codes, and AxisModes holds the axis mode
/// strings.
/// </summary>
static class FileFormatKeys
{
    public const string DraraRiaKey = "drararia";
    public const string FramesKey = "frames";
    public const string ClockKey = "clk";
    public const string TypeKey = "typ";
    public const string NameKey = "name";
    public const string DigitalChannelKey = "digchannel";
    public const string UnitKey = "unit";
    public const string ImageIndexKey = "imageIndex";
    public const string SignalCountKey = "signalCount";
    public const string StartTimeKey = "starttime";
    public const string EndTimeKey = "endtime";
    public const string XOffsetKey = "xoffset";
    public const string ChannelOffsetKey = "channel_offset";
    public const string MinScaleKey = "minscale";
    public const string MaxScaleKey = "maxscale";
    public const string MinScale2Key = "minscale2";
    public const string MaxScale2Key = "maxscale2";
    /// <summary>
    /// The $PDA_ and $QDR_ keys share a leading dollar sign, which sets them apart from the plain
    /// lowercase keys above.
    /// </summary>
    public const string PdaTypeKey = "$PDA_Typ";
    public const string PdaLengthTypeKey = "$PDA_LTyp";
    public const string PdaTimeBaseKey = "$PDA_TBase";
    public const string PdaRefTimestampKey = "$PDA_RefTimestamp";
    public const string PdaComment1Key = "$PDA_Comment1";
    public const string PdaComment2Key = "$PDA_Comment2";
    public const string PdaUtcOffsetKey = "$PDA_UtcOffset";
    public const string PdaCameraKey = "$PDA_Camera";
    public const string QdrTimeBasedKey = "$QDR_Tbased";
    public const string QdrUnitOfLengthKey = "$QDR_UnitOfLength";
    /// <summary>
    /// LengthLabel and InvLengthLabel, each followed by "based", spell two of the AxisModes values.
    /// </summary>
    public const string TimeLabel = "Time";
    public const string LengthLabel = "Length";
    public const string FrequencyLabel = "Freq";
    public const string InvLengthLabel = "InvLength";
    public const string BaseLabel = "Base";
    public const string DataLabel = "Data";
    public const string OffsetLabel = "Offset";
    public const string PdaKeyInfoKey = "PDAKeyInfo";
    public const string CamFilesOffsetKey = "$qualeliaAnalyzer_CAM_Files_offset";
    /// <summary>
    /// The sentinel is negative, so it can never equal a valid zero-based index.
    /// </summary>
    public const int InvalidIndex = -1;
    /// <summary>
    /// ModuleNamePrefix is also the end of QdrModuleNamePrefix, which adds $QDR_ in front of it.
    /// </summary>
    public const string ModuleNamePrefix = "Module_name_";
    public const string QdrModuleNamePrefix = "$QDR_Module_name_";
    public const string GroupNamePrefix = "Group_name_";
    public const string GroupLabel = "Group";
    public const string VectorNamePrefix = "Vector_name_";
    public const string VectorLabel = "Vector";
    public const string ConnectorNameKey = "connectorname";

    /// <summary>
    /// PDA and QDR each come as a bare tag plus variants numbered 1 to 3.
    /// </summary>
    public const string PdaTag = "PDA";
    public const string Pda1Tag = "PDA1";
    public const string Pda2Tag = "PDA2";
    public const string Pda3Tag = "PDA3";

    public const string QdrTag = "QDR";
    public const string Qdr1Tag = "QDR1";
    public const string Qdr2Tag = "QDR2";
    public const string Qdr3Tag = "QDR3";

    /// <summary>
    /// Base type names; the prefixed groups below reuse these spellings after nr_, ne_ or r3_.
    /// </summary>
    public const string BoolTypeName = "bool";
    public const string RealTypeName = "real";
    public const string DoubleTypeName = "double";
    public const string Int16TypeName = "int16";
    public const string Int16DualScaleTypeName = "int16dualscale";
    public const string Int32TypeName = "int32";
    public const string Int64TypeName = "int64";
    public const string Char32TypeName = "char32";
    /// <summary>
    /// The nr_ variants cover every base type except bool and char32.
    /// </summary>
    public const string NrRealTypeName = "nr_real";
    public const string NrDoubleTypeName = "nr_double";
    public const string NrInt16TypeName = "nr_int16";
    public const string NrInt16DualScaleTypeName = "nr_int16dualscale";
    public const string NrInt32TypeName = "nr_int32";
    public const string NrInt64TypeName = "nr_int64";
    /// <summary>
    /// The ne_ variants include bool but leave out int64 and char32.
    /// </summary>
    public const string NeBoolTypeName = "ne_bool";
    public const string NeRealTypeName = "ne_real";
    public const string NeDoubleTypeName = "ne_double";
    public const string NeInt16TypeName = "ne_int16";
    public const string NeInt32TypeName = "ne_int32";
    public const string NeInt16DualScaleTypeName = "ne_int16dualscale";
    /// <summary>
    /// text, video and image have no prefixed variants.
    /// </summary>
    public const string TextTypeName = "text";
    public const string VideoTypeName = "video";
    public const string ImageTypeName = "image";
    /// <summary>
    /// The r3_ variants cover every base type except char32.
    /// </summary>
    public const string R3BoolTypeName = "r3_bool";
    public const string R3RealTypeName = "r3_real";
    public const string R3DoubleTypeName = "r3_double";
    public const string R3Int16TypeName = "r3_int16";
    public const string R3Int16DualScaleTypeName = "r3_int16dualscale";
    public const string R3Int32TypeName = "r3_int32";
    public const string R3Int64TypeName = "r3_int64";

    /// <summary>
    /// Begin and end markers come in header, channel and module pairs, while endASCII has no begin
    /// counterpart.
    /// </summary>
    public const string BeginHeaderTag = "beginheader";
    public const string BeginChannelTag = "beginchannel";
    public const string BeginModuleTag = "beginmodule";
    public const string EndChannelTag = "endchannel";
    public const string EndModuleTag = "endmodule";
    public const string EndHeaderTag = "endheader";
    public const string EndAsciiTag = "endASCII";

    /// <summary>
    /// CodeDot, CodeLowerS, CodeLowerP and CodeCarriageReturn equal the ASCII codes of '.', 's',
    /// 'p' and carriage return.
    /// </summary>
    internal class FormatCodes
    {
        public const int CodeNone = 0;
        public const int CodeOne = 1;
        public const int CodeDot = 46;
        public const int CodeLowerS = 115;
        public const int CodeCarriageReturn = 13;
        public const int CodeTwo = 2;
        public const int CodeLowerP = 112;
        public const int CodeHuge = 265;
        public const int CodeThirtyThree = 33;
    }

    /// <summary>
    /// Each axis mode string ends in "based" with a lowercase b.
    /// </summary>
    internal static class AxisModes
    {
        public const string LengthBasedMode = "Lengthbased";
        public const string FrequencyBasedMode = "Frequencybased";
        public const string InvLengthBasedMode = "InvLengthbased";
    }
}
