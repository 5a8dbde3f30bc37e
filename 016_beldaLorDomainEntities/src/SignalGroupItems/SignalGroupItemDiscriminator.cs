namespace beldaLor.Domain.Entities.SignalGroupItems
{
    /// <summary>
    /// Values are implicit and follow declaration order, so BoolConstant is 0.
    /// </summary>
    public enum SignalGroupItemDiscriminator
    {
        // Constant
        BoolConstant,
        DoubleConstant,
        StringConstant,

        // VirtualDB
        VirtualGroup,
        VirtualSignal,

        // Database
        Database,
        Table,
        Column,

        // DatFile set
        DatFileSet,

        // DatFile
        DatFile,

        // DatFile Chn-Config
        DatFileMeasuringLocation,
        DatFileModule,
        DatFileGroup,
        DatFileSignalGroup,

        // DatFile Signals
        DatFileSignal,

        // SegmentFile set
        SegmentFileSet,

        // SegmentFile
        SegmentFile,

        // SegmentFile Signal
        SegmentFileGroup,
        SegmentFileSignal,

        // HdServer
        HdServer,

        // HdServer TimeStore
        HdTimeStore,

        // HdServer TimeGroup
        HdTimeGroup,

        // HdServer TimeSignal
        HdTimeSignal,

        // HdServer EventStore
        HdEventStore,

        // HdServer EventGroup
        HdEventGroup,

        // HdServer Event
        HdEvent,

        // HdServer EventField
        HdEventField,

        // DatFile Chn-Config
        DatFileExpressionGroup,
        /// <summary>
        /// Later members follow on from the ones above. Inserting anywhere before the end shifts
        /// every number after it.
        /// </summary>
        DatFileExpressionModule,

        // HdServer TimePeriodStore
        HdTimePeriodStore,

        // HdServer TimePeriodField
        HdTimePeriodField,

        // Function
        Function,

        // HdVector
        HdVector,

        // DatFileVector
        DatFileVector,

        //SegmentFileVector
        SegmentFileVector,

        /// <summary>
        /// qualeliaAnalyzer-Dat-File-Info
        /// </summary>
        DatFileInfoFieldGroup,

        /// <summary>
        /// These group and module members were appended after the vector members, not placed beside
        /// their related kinds.
        /// </summary>
        SegmentFileSignalGroup,

        HdTimeSignalGroup,

        HdTimeModule,

        // FileSystem
        FileSystem,
        /// <summary>
        /// The file system members are the last four values.
        /// </summary>
        FileDirectory,
        FileRecord,
        FileProperty
    }
}
