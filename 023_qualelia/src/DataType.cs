/*
 * Numbers the data types a signal value can have. Members after dtBool take consecutive values
 * from 1, so inserting a member shifts the number of every later member.
 */
namespace qualelia
{
    /// <summary>
    /// data type of a signal value
    /// </summary>
    public enum DataType
    {
        dtBool = 0,
        dtInt16,
        dtFloat,
        dtUInt32,
        dtByte,
        dtUInt16,
        dtInt32,
        dtMeasurex,
        dtInt16Big,
        dtUInt16Big,
        dtInt32Big,
        dtUInt32Big,
        dtFloatBig,
        dtCount4,
        dtCount8,
        dtDouble,
        dtInt16Dual,
        dtSSI4,
        dtSSI8,
        dtInt64,
        dtFpReal,
        dtInt24,
        dtS5Real,
        dtSCount4,
        dtSCount8,
        dtString,
        dtRawS5Real,
        dtSInt8,
        dtUInt20,
        dtRawS5RealBig,
    }
}
