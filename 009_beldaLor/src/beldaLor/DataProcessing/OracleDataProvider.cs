/*
 * Oracle database adapter: it supplies a dialect with compact date formats and maps the generic
 * file-info, channel and average-segment record types onto Oracle tables whose column names are
 * upper case with an I_ prefix.
 */
namespace beldaLor.DataProcessing;

using System.Collections.Generic;
using Serenity.Data;
using Serenity.Data.Schema;

public class OracleDataProvider : DatabaseAdapter
{
    /// <summary>
    /// A new dialect object is built on each call, not a shared instance.
    /// </summary>
    protected override ISqlDialect CreateDialect()
    {
        return new OracleFormatDialect();
    }

    /// <summary>
    /// Segment records are read through the average-value column layout below.
    /// </summary>
    public override SegmentRecord CreateSegmentFrom(IList<ColumnDefinition> columns)
    {
        return new AverageSegmentColumns(columns);
    }

    public override ChannelRecord CreateChannelFrom(IList<ColumnDefinition> columns)
    {
        return new ChannelColumns(columns);
    }

    public override FileInfoRecord CreateFileInfoFrom(IList<ColumnDefinition> columns)
    {
        return new FileColumns(columns);
    }

    /// <summary>
    /// Column layout for file-info rows.
    /// </summary>
    private class FileColumns : FileInfoRecord
    {
        /// <summary>
        /// Each property returns a new ColumnRef on every access; only the column name string
        /// matters here.
        /// </summary>
        protected override TableRecord.ColumnRef TimeStampColumn => new("I_TIMESTAMP");

        protected override TableRecord.ColumnRef CompleteColumn => new("I_COMPLETE");

        protected override TableRecord.ColumnRef ErrorOnExtractColumn => new("I_ERRORONEXTRACT");

        protected override TableRecord.ColumnRef FileNameColumn => new("I_FILENAME");

        /// <summary>
        /// I_FILEID appears in the file, channel and segment layouts alike.
        /// </summary>
        protected override TableRecord.ColumnRef FileIdColumn => new("I_FILEID");

        public FileColumns(IList<ColumnDefinition> columns)
            : base(columns)
        {
        }
    }

    private class ChannelColumns : ChannelRecord
    {
        protected override TableRecord.ColumnRef NameColumn => new("I_NAME");
        protected override TableRecord.ColumnRef ChannelNrColumn => new("I_CHANNELNR");
        protected override TableRecord.ColumnRef UnitColumn => new("I_UNIT");
        protected override TableRecord.ColumnRef IntervalColumn => new("I_INTERVAL");
        protected override TableRecord.ColumnRef SegmentsColumn => new("I_SEGMENTS");
        protected override TableRecord.ColumnRef FileIdColumn => new("I_FILEID");
        protected override TableRecord.ColumnRef LogicalIdColumn => new("I_LOGICALID");
        protected override TableRecord.ColumnRef IsTimeIntervalColumn => new("I_ISTIMEINTERVAL");
        /// <summary>
        /// Column holding the segment table index for averages.
        /// </summary>
        protected override TableRecord.ColumnRef SegmentTableIndexAvgColumn => new("I_SEGMENTTABLEINDEX_AVG");
        protected override TableRecord.ColumnRef IsDigitalColumn => new("I_ISDIGITAL");

        public ChannelColumns(IList<ColumnDefinition> columns)
            : base(columns)
        {
        }
    }

    private class AverageSegmentColumns : SegmentRecord
    {
        protected override TableRecord.ColumnRef SegmentNrColumn => new("I_SEGMENTNR");
        protected override TableRecord.ColumnRef ChannelNrColumn => new("I_CHANNELNR");
        protected override TableRecord.ColumnRef LengthColumn => new("I_LENGTH");
        protected override TableRecord.ColumnRef LocaltimeColumn => new("I_LOCALTIME");
        protected override TableRecord.ColumnRef AverageColumn => new("I_AVERAGE");
        protected override TableRecord.ColumnRef FileIdColumn => new("I_FILEID");

        public AverageSegmentColumns(IList<ColumnDefinition> columns)
            : base(columns)
        {
        }
    }

    /// <summary>
    /// Adds nothing, so it behaves exactly as OracleSchemaProvider.
    /// </summary>
    public class OracleTableSchemaProvider : OracleSchemaProvider
    {
    }

    public class OracleFormatDialect : OracleDialect
    {
        /// <summary>
        /// Oracle format mask: four-digit year, month, day, 24-hour hour, minutes and seconds with
        /// no separators, giving 14 digits.
        /// </summary>
        private readonly string dateFormat = "YYYYMMDDHH24MISS";
        /// <summary>
        /// Same as the date mask with FF3 appended, which adds three fractional-second digits
        /// (milliseconds) directly after the seconds.
        /// </summary>
        private readonly string dateTimeFormat = "YYYYMMDDHH24MISSFF3";
    
        public override string DateTimeFormat => dateTimeFormat;
        public override string DateFormat => dateFormat;
    }
}
