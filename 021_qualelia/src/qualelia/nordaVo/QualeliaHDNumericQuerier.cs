namespace qualelia.nordaVo
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using qualelia.HD.Client.Interfaces;


    /// <summary>
    /// Helper class for QualeliaHDDataQuerier to deal with the numeric types.
    /// </summary>
    internal partial class QualeliaHDNumericQuerier : IDisposable
    {
        // Next x-value to be stored in the array
        private long nextX;
        // Unique ID of this request - we use it to distinguish between incremental reading requests.
        private int storedID;
        private long m_startTime;
        private long m_stopTime;

        // m_incStopTime is only used for incremental read to make sure that the resulting array length is constant
        private long m_incStopTime;

        // HDE and HDM do not support hd time channels with information on the timebase,
        // so we have to store it outside of m_HdChannel.
        private long m_reqTimeBase;

        // description of desired hd channel
        private IHdTimeChannel m_HdChannel;

        // aggregate function which is used in the HD
        private HdTimeAggregate m_aggregate;

        // incremental mode flag
        private bool m_bIncMode;

        // Lock object for dealing with callbacks
        private object myLock;
        private bool LoadStarted;

        // Used for incremental read
        private AutoResetEvent m_waitEvent;

        private QualeliaHDChannelReader m_channel;

        // The object's count of samples currently written to the array
        private int sampleCount;

        // Pointer to the unmanaged array when the data can no longer be changed
        private unsafe void* ptrData;

        // count of buffered iterators - only used for incremental read
        private Queue<IHdTimeIterator> m_bufferedIterators;

        /// <summary>
        /// The managed array to be returned.
        /// </summary>
        public object data;
        /// <summary>
        /// The offset needed to move the start time to zero.
        /// </summary>
        public Int64 xOffset;
        /// <summary>
        /// The aggregation interval in timebase format.
        /// </summary>
        public Int64 xBase;
        /// <summary>
        /// Indicates wheter the querier has reached the end of the fetched data.
        /// </summary>
        public bool m_bAtEnd;

        /// <summary>
        /// Inserts the iterator's values into the array.
        /// </summary>
        /// <param name="iterator">The iterator containing the readings.</param>
        private void InsertDigitalVals(IHdTimeIterator iterator)
        {
            Int64 intBuffer1;
            Int64 intBuffer2;
            Int64 intBuffer4;
            Int64 intBuffer5;
            Int64 intBuffer6;
            unsafe
            {
                bool* unmanagedArray = (bool*)(ptrData);	// fast access
                IHdChannelValue<bool> value = iterator.Y as IHdChannelValue<bool>;
                // last value read, repeated until the next reading
                bool buffer = false;
                // Filling happens in three phases. First, positions before the iterator's first
                // reading get the invalid value. Second, each reading's predecessor is repeated
                // until the reading's x is reached. Third, the last reading is repeated up to
                // XStop. Every bound is clamped to m_stopTime, and in incremental mode also to
                // m_incStopTime, so a chunk never runs past the requested length.
                intBuffer4 = iterator.XStart;
                intBuffer2 = m_stopTime;
                Int64 intBuffer7;       // xStart of the iterator, not larger than request stop time
                if (intBuffer2 < intBuffer4)
                    intBuffer7 = intBuffer2;
                else
                    intBuffer7 = intBuffer4;
                intBuffer5 = intBuffer7;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;     // maximum x, not greater than incremental stop time
                    if (intBuffer7 < intBuffer1)
                        intBuffer3_0 = intBuffer7;
                    else
                        intBuffer3_0 = intBuffer1;
                    intBuffer5 = intBuffer3_0;
                }
                if (nextX < intBuffer5)
                {
                    // This is a do-while, but it is guarded by the if above, so it writes only
                    // while nextX is still below the bound. Each write advances sampleCount by one
                    // and nextX by one xBase.
                    do
                    {
                        // store empty values until iterator start is reached
                        unsafe
                        {
                            // Digital gaps are stored as false, so they look the same as a real
                            // false reading.
                            unmanagedArray[sampleCount] = (bool)InvalidDigitalValue();
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < intBuffer5);
                }

                // This moves the iterator to the first reading at or after the next free grid
                // position, so readings that were already stored are not written again.
                iterator.GotoX(nextX);
                if (!iterator.IsEob())
                {
                    while (iterator.X < m_stopTime)
                    {
                        intBuffer2 = m_stopTime;
                        long intBuffer8;    // maximum x, not greater than request stop time
                        intBuffer1 = iterator.X;
                        if (intBuffer2 < intBuffer1)
                            intBuffer8 = intBuffer2;
                        else
                            intBuffer8 = intBuffer1;
                        intBuffer5 = intBuffer8;
                        if (m_bIncMode)
                        {
                            intBuffer1 = m_incStopTime;
                            Int64 intBuffer3_0;
                            if (intBuffer8 < intBuffer1)
                                intBuffer3_0 = intBuffer8;
                            else
                                intBuffer3_0 = intBuffer1;
                            intBuffer5 = intBuffer3_0;
                        }
                        if (nextX < intBuffer5)
                        {
                            // For example, with xBase 10, nextX 0 and a reading at 30, the
                            // previous value is written at 0, 10 and 20, and nextX ends at 30. The
                            // reading itself is written only when the following step or the tail
                            // fills its positions.
                            do
                            {
                                // repeat the previous value until the current reading is reached
                                unsafe
                                {
                                    unmanagedArray[sampleCount] = buffer;
                                }
                                ++sampleCount;
                                nextX += xBase;
                            } while (nextX < intBuffer5);
                        }
                        // Read the current value
                        long x = iterator.X;
                        // Until the first reading is consumed, the repeated value is false.
                        // Positions after the leading gap but before the first reading therefore
                        // hold false.
                        buffer = value.TValue;
                        // Go to next value
                        iterator.NextY();
                        if (iterator.IsEob())
                            break;
                    }
                }

                // store last values
                intBuffer2 = m_stopTime;
                // The tail extends the last reading up to the iterator's XStop. Without it, the
                // time between the final reading and the end of the block would be missing.
                intBuffer6 = iterator.XStop;
                if (intBuffer2 < intBuffer6)
                    intBuffer6 = intBuffer2;
                long x1 = intBuffer6;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;
                    if (intBuffer6 < intBuffer1)
                        intBuffer3_0 = intBuffer6;
                    else
                        intBuffer3_0 = intBuffer1;
                    x1 = intBuffer3_0;
                }
                if (nextX < x1)
                {
                    do
                    {
                        unsafe
                        {
                            unmanagedArray[sampleCount] = buffer;
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < x1);
                }
            }
        }
        /// <summary>
        /// Inserts the iterator's values into the array.
        /// </summary>
        /// <param name="iterator">The iterator containing the readings.</param>
        private void InsertInt16Vals(IHdTimeIterator iterator)
        {
            Int64 intBuffer1;
            Int64 intBuffer2;
            Int64 intBuffer4;
            Int64 intBuffer5;
            Int64 intBuffer6;
            unsafe
            {
                Int16* unmanagedArray = (Int16*)(ptrData);	// fast access
                IHdChannelValue<Int16> value = iterator.Y as IHdChannelValue<Int16>;
                // last value read, repeated until the next reading
                Int16 buffer = 0;
                intBuffer4 = iterator.XStart;
                intBuffer2 = m_stopTime;
                Int64 intBuffer7;       // xStart of the iterator, not larger than request stop time
                if (intBuffer2 < intBuffer4)
                    intBuffer7 = intBuffer2;
                else
                    intBuffer7 = intBuffer4;
                intBuffer5 = intBuffer7;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;     // maximum x, not greater than incremental stop time
                    if (intBuffer7 < intBuffer1)
                        intBuffer3_0 = intBuffer7;
                    else
                        intBuffer3_0 = intBuffer1;
                    intBuffer5 = intBuffer3_0;
                }
                if (nextX < intBuffer5)
                {
                    do
                    {
                        // store empty values until iterator start is reached
                        unsafe
                        {
                            // Gaps are stored as 0 for Int16, so they cannot be told apart from
                            // real zero readings.
                            unmanagedArray[sampleCount] = (Int16)InvalidInt16Value();
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < intBuffer5);
                }

                // This moves the iterator to the first reading at or after the next free grid
                // position, so readings that were already stored are not written again.
                iterator.GotoX(nextX);
                if (!iterator.IsEob())
                {
                    while (iterator.X < m_stopTime)
                    {
                        intBuffer2 = m_stopTime;
                        long intBuffer8;    // maximum x, not greater than request stop time
                        intBuffer1 = iterator.X;
                        if (intBuffer2 < intBuffer1)
                            intBuffer8 = intBuffer2;
                        else
                            intBuffer8 = intBuffer1;
                        intBuffer5 = intBuffer8;
                        if (m_bIncMode)
                        {
                            intBuffer1 = m_incStopTime;
                            Int64 intBuffer3_0;
                            if (intBuffer8 < intBuffer1)
                                intBuffer3_0 = intBuffer8;
                            else
                                intBuffer3_0 = intBuffer1;
                            intBuffer5 = intBuffer3_0;
                        }
                        if (nextX < intBuffer5)
                        {
                            do
                            {
                                // repeat the previous value until the current reading is reached
                                unsafe
                                {
                                    unmanagedArray[sampleCount] = buffer;
                                }
                                ++sampleCount;
                                nextX += xBase;
                            } while (nextX < intBuffer5);
                        }
                        // Read the current value
                        long x = iterator.X;
                        buffer = value.TValue;
                        // Go to next value
                        iterator.NextY();
                        if (iterator.IsEob())
                            break;
                    }
                }

                // store last values
                intBuffer2 = m_stopTime;
                intBuffer6 = iterator.XStop;
                if (intBuffer2 < intBuffer6)
                    intBuffer6 = intBuffer2;
                long x1 = intBuffer6;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;
                    if (intBuffer6 < intBuffer1)
                        intBuffer3_0 = intBuffer6;
                    else
                        intBuffer3_0 = intBuffer1;
                    x1 = intBuffer3_0;
                }
                if (nextX < x1)
                {
                    do
                    {
                        unsafe
                        {
                            unmanagedArray[sampleCount] = buffer;
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < x1);
                }
            }
        }
        /// <summary>
        /// Inserts the iterator's values into the array.
        /// </summary>
        /// <param name="iterator">The iterator containing the readings.</param>
        private void InsertInt32Vals(IHdTimeIterator iterator)
        {
            Int64 intBuffer1;
            Int64 intBuffer2;
            Int64 intBuffer4;
            Int64 intBuffer5;
            Int64 intBuffer6;
            unsafe
            {
                Int32* unmanagedArray = (Int32*)(ptrData);	// fast access
                IHdChannelValue<Int32> value = iterator.Y as IHdChannelValue<Int32>;
                // last value read, repeated until the next reading
                Int32 buffer = 0;
                intBuffer4 = iterator.XStart;
                intBuffer2 = m_stopTime;
                Int64 intBuffer7;       // xStart of the iterator, not larger than request stop time
                if (intBuffer2 < intBuffer4)
                    intBuffer7 = intBuffer2;
                else
                    intBuffer7 = intBuffer4;
                intBuffer5 = intBuffer7;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;     // maximum x, not greater than incremental stop time
                    if (intBuffer7 < intBuffer1)
                        intBuffer3_0 = intBuffer7;
                    else
                        intBuffer3_0 = intBuffer1;
                    intBuffer5 = intBuffer3_0;
                }
                if (nextX < intBuffer5)
                {
                    do
                    {
                        // store empty values until iterator start is reached
                        unsafe
                        {
                            // Gaps are stored as 0 for Int32, so they cannot be told apart from
                            // real zero readings.
                            unmanagedArray[sampleCount] = (Int32)InvalidInt32Value();
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < intBuffer5);
                }

                // This moves the iterator to the first reading at or after the next free grid
                // position, so readings that were already stored are not written again.
                iterator.GotoX(nextX);
                if (!iterator.IsEob())
                {
                    while (iterator.X < m_stopTime)
                    {
                        intBuffer2 = m_stopTime;
                        long intBuffer8;    // maximum x, not greater than request stop time
                        intBuffer1 = iterator.X;
                        if (intBuffer2 < intBuffer1)
                            intBuffer8 = intBuffer2;
                        else
                            intBuffer8 = intBuffer1;
                        intBuffer5 = intBuffer8;
                        if (m_bIncMode)
                        {
                            intBuffer1 = m_incStopTime;
                            Int64 intBuffer3_0;
                            if (intBuffer8 < intBuffer1)
                                intBuffer3_0 = intBuffer8;
                            else
                                intBuffer3_0 = intBuffer1;
                            intBuffer5 = intBuffer3_0;
                        }
                        if (nextX < intBuffer5)
                        {
                            do
                            {
                                // repeat the previous value until the current reading is reached
                                unsafe
                                {
                                    unmanagedArray[sampleCount] = buffer;
                                }
                                ++sampleCount;
                                nextX += xBase;
                            } while (nextX < intBuffer5);
                        }
                        // Read the current value
                        long x = iterator.X;
                        buffer = value.TValue;
                        // Go to next value
                        iterator.NextY();
                        if (iterator.IsEob())
                            break;
                    }
                }

                // store last values
                intBuffer2 = m_stopTime;
                intBuffer6 = iterator.XStop;
                if (intBuffer2 < intBuffer6)
                    intBuffer6 = intBuffer2;
                long x1 = intBuffer6;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;
                    if (intBuffer6 < intBuffer1)
                        intBuffer3_0 = intBuffer6;
                    else
                        intBuffer3_0 = intBuffer1;
                    x1 = intBuffer3_0;
                }
                if (nextX < x1)
                {
                    do
                    {
                        unsafe
                        {
                            unmanagedArray[sampleCount] = buffer;
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < x1);
                }
            }
        }
        /// <summary>
        /// Inserts the iterator's values into the array.
        /// </summary>
        /// <param name="iterator">The iterator containing the readings.</param>
        private void InsertRealVals(IHdTimeIterator iterator)
        {
            Int64 intBuffer1;
            Int64 intBuffer2;
            Int64 intBuffer4;
            Int64 intBuffer5;
            Int64 intBuffer6;
            unsafe
            {
                float* unmanagedArray = (float*)(ptrData);	// fast access
                IHdChannelValue<float> value = iterator.Y as IHdChannelValue<float>;
                // last value read, repeated until the next reading
                float buffer = 0;
                intBuffer4 = iterator.XStart;
                intBuffer2 = m_stopTime;
                Int64 intBuffer7;       // xStart of the iterator, not larger than request stop time
                if (intBuffer2 < intBuffer4)
                    intBuffer7 = intBuffer2;
                else
                    intBuffer7 = intBuffer4;
                intBuffer5 = intBuffer7;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;     // maximum x, not greater than incremental stop time
                    if (intBuffer7 < intBuffer1)
                        intBuffer3_0 = intBuffer7;
                    else
                        intBuffer3_0 = intBuffer1;
                    intBuffer5 = intBuffer3_0;
                }
                if (nextX < intBuffer5)
                {
                    do
                    {
                        // store empty values until iterator start is reached
                        unsafe
                        {
                            // Gaps are stored as NaN for float, which keeps them distinct from any
                            // real reading.
                            unmanagedArray[sampleCount] = InvalidValue();
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < intBuffer5);
                }

                // This moves the iterator to the first reading at or after the next free grid
                // position, so readings that were already stored are not written again.
                iterator.GotoX(nextX);
                if (!iterator.IsEob())
                {
                    while (iterator.X < m_stopTime)
                    {
                        intBuffer2 = m_stopTime;
                        long intBuffer8;    // maximum x, not greater than request stop time
                        intBuffer1 = iterator.X;
                        if (intBuffer2 < intBuffer1)
                            intBuffer8 = intBuffer2;
                        else
                            intBuffer8 = intBuffer1;
                        intBuffer5 = intBuffer8;
                        if (m_bIncMode)
                        {
                            intBuffer1 = m_incStopTime;
                            Int64 intBuffer3_0;
                            if (intBuffer8 < intBuffer1)
                                intBuffer3_0 = intBuffer8;
                            else
                                intBuffer3_0 = intBuffer1;
                            intBuffer5 = intBuffer3_0;
                        }
                        if (nextX < intBuffer5)
                        {
                            do
                            {
                                // repeat the previous value until the current reading is reached
                                unsafe
                                {
                                    unmanagedArray[sampleCount] = buffer;
                                }
                                ++sampleCount;
                                nextX += xBase;
                            } while (nextX < intBuffer5);
                        }
                        // Read the current value
                        long x = iterator.X;
                        buffer = value.TValue;
                        // Go to next value
                        iterator.NextY();
                        if (iterator.IsEob())
                            break;
                    }
                }

                // store last values
                intBuffer2 = m_stopTime;
                intBuffer6 = iterator.XStop;
                if (intBuffer2 < intBuffer6)
                    intBuffer6 = intBuffer2;
                long x1 = intBuffer6;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;
                    if (intBuffer6 < intBuffer1)
                        intBuffer3_0 = intBuffer6;
                    else
                        intBuffer3_0 = intBuffer1;
                    x1 = intBuffer3_0;
                }
                if (nextX < x1)
                {
                    do
                    {
                        unsafe
                        {
                            unmanagedArray[sampleCount] = buffer;
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < x1);
                }
            }
        }
        /// <summary>
        /// Inserts the iterator's values into the array.
        /// </summary>
        /// <param name="iterator">The iterator containing the readings.</param>
        private void InsertDoubleVals(IHdTimeIterator iterator)
        {
            Int64 intBuffer1;
            Int64 intBuffer2;
            Int64 intBuffer4;
            Int64 intBuffer5;
            Int64 intBuffer6;
            unsafe
            {
                double* unmanagedArray = (double*)(ptrData);	// fast access
                IHdChannelValue<double> value = iterator.Y as IHdChannelValue<double>;
                // last value read, repeated until the next reading
                double buffer = 0;
                intBuffer4 = iterator.XStart;
                intBuffer2 = m_stopTime;
                Int64 intBuffer7;       // xStart of the iterator, not larger than request stop time
                if (intBuffer2 < intBuffer4)
                    intBuffer7 = intBuffer2;
                else
                    intBuffer7 = intBuffer4;
                intBuffer5 = intBuffer7;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;     // maximum x, not greater than incremental stop time
                    if (intBuffer7 < intBuffer1)
                        intBuffer3_0 = intBuffer7;
                    else
                        intBuffer3_0 = intBuffer1;
                    intBuffer5 = intBuffer3_0;
                }
                if (nextX < intBuffer5)
                {
                    do
                    {
                        // store empty values until iterator start is reached
                        unsafe
                        {
                            // Gaps are stored as NaN for double, which keeps them distinct from
                            // any real reading.
                            unmanagedArray[sampleCount] = InvalidDoubleValue();
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < intBuffer5);
                }

                // This moves the iterator to the first reading at or after the next free grid
                // position, so readings that were already stored are not written again.
                iterator.GotoX(nextX);
                if (!iterator.IsEob())
                {
                    while (iterator.X < m_stopTime)
                    {
                        intBuffer2 = m_stopTime;
                        long intBuffer8;    // maximum x, not greater than request stop time
                        intBuffer1 = iterator.X;
                        if (intBuffer2 < intBuffer1)
                            intBuffer8 = intBuffer2;
                        else
                            intBuffer8 = intBuffer1;
                        intBuffer5 = intBuffer8;
                        if (m_bIncMode)
                        {
                            intBuffer1 = m_incStopTime;
                            Int64 intBuffer3_0;
                            if (intBuffer8 < intBuffer1)
                                intBuffer3_0 = intBuffer8;
                            else
                                intBuffer3_0 = intBuffer1;
                            intBuffer5 = intBuffer3_0;
                        }
                        if (nextX < intBuffer5)
                        {
                            do
                            {
                                // repeat the previous value until the current reading is reached
                                unsafe
                                {
                                    unmanagedArray[sampleCount] = buffer;
                                }
                                ++sampleCount;
                                nextX += xBase;
                            } while (nextX < intBuffer5);
                        }
                        // Read the current value
                        long x = iterator.X;
                        buffer = value.TValue;
                        // Go to next value
                        iterator.NextY();
                        if (iterator.IsEob())
                            break;
                    }
                }

                // store last values
                intBuffer2 = m_stopTime;
                intBuffer6 = iterator.XStop;
                if (intBuffer2 < intBuffer6)
                    intBuffer6 = intBuffer2;
                long x1 = intBuffer6;
                if (m_bIncMode)
                {
                    intBuffer1 = m_incStopTime;
                    Int64 intBuffer3_0;
                    if (intBuffer6 < intBuffer1)
                        intBuffer3_0 = intBuffer6;
                    else
                        intBuffer3_0 = intBuffer1;
                    x1 = intBuffer3_0;
                }
                if (nextX < x1)
                {
                    do
                    {
                        unsafe
                        {
                            unmanagedArray[sampleCount] = buffer;
                        }
                        ++sampleCount;
                        nextX += xBase;
                    } while (nextX < x1);
                }
            }
        }

        /// <summary>
        /// Aligns the first x-value to the iterator's timebase and prepares the digital array.
        /// </summary>
        /// <param name="iterator">The first iterator with data.</param>
        private void InitDigital(IHdTimeIterator iterator)
        {
            xBase = iterator.Timebase;
            // The grid always starts at the iterator's first reading or differs from it by a whole
            // number of xBase steps, so the samples stay aligned with the server's timebase.
            if (iterator.XStart >= m_startTime)
            {
                nextX = iterator.XStart;
            }
            else
            {
                // This uses C# integer division, which truncates toward zero. The numerator is
                // negative when XStart lies more than one step before m_startTime, so steps can
                // come out negative.
                long steps = (iterator.XStart + (xBase - m_startTime) - 1) / xBase;
                nextX = iterator.XStart - xBase * steps;
            }
            // xOffset is the distance in timebase units from the request start to the first stored
            // sample. Callers shift the x-axis by it so that the request start becomes zero.
            xOffset = nextX - m_startTime;
            sampleCount = 0;
            // In incremental mode no array is allocated here. The reader supplies the buffer for
            // each chunk instead.
            if (!m_bIncMode)
                AllocateDigital();
        }

        /// <summary>
        /// Aligns the first x-value to the iterator's timebase and prepares the Int16 array.
        /// </summary>
        /// <param name="iterator">The first iterator with data.</param>
        private void InitInt16(IHdTimeIterator iterator)
        {
            xBase = iterator.Timebase;
            if (iterator.XStart >= m_startTime)
            {
                nextX = iterator.XStart;
            }
            else
            {
                long steps = (iterator.XStart + (xBase - m_startTime) - 1) / xBase;
                nextX = iterator.XStart - xBase * steps;
            }
            xOffset = nextX - m_startTime;
            sampleCount = 0;
            if (!m_bIncMode)
                AllocateInt16();
        }

        /// <summary>
        /// Aligns the first x-value to the iterator's timebase and prepares the Int32 array.
        /// </summary>
        /// <param name="iterator">The first iterator with data.</param>
        private void InitInt32(IHdTimeIterator iterator)
        {
            xBase = iterator.Timebase;
            if (iterator.XStart >= m_startTime)
            {
                nextX = iterator.XStart;
            }
            else
            {
                long steps = (iterator.XStart + (xBase - m_startTime) - 1) / xBase;
                nextX = iterator.XStart - xBase * steps;
            }
            xOffset = nextX - m_startTime;
            sampleCount = 0;
            if (!m_bIncMode)
                AllocateInt32();
        }

        /// <summary>
        /// Aligns the first x-value to the iterator's timebase and prepares the float array.
        /// </summary>
        /// <param name="iterator">The first iterator with data.</param>
        private void InitReal(IHdTimeIterator iterator)
        {
            xBase = iterator.Timebase;
            if (iterator.XStart >= m_startTime)
            {
                nextX = iterator.XStart;
            }
            else
            {
                long steps = (iterator.XStart + (xBase - m_startTime) - 1) / xBase;
                nextX = iterator.XStart - xBase * steps;
            }
            xOffset = nextX - m_startTime;
            sampleCount = 0;
            if (!m_bIncMode)
                AllocateReal();
        }

        /// <summary>
        /// Aligns the first x-value to the iterator's timebase and prepares the double array.
        /// </summary>
        /// <param name="iterator">The first iterator with data.</param>
        private void InitDouble(IHdTimeIterator iterator)
        {
            xBase = iterator.Timebase;
            if (iterator.XStart >= m_startTime)
            {
                nextX = iterator.XStart;
            }
            else
            {
                long steps = (iterator.XStart + (xBase - m_startTime) - 1) / xBase;
                nextX = iterator.XStart - xBase * steps;
            }
            xOffset = nextX - m_startTime;
            sampleCount = 0;
            if (!m_bIncMode)
                AllocateDouble();
        }

        /// <summary>
        /// Allocates the array that is going to be returned, using the channel's expected type.
        /// </summary>
        private void Allocate()
        {
            // Text channels get no numeric array here, so ptrData stays null for them.
            switch (m_channel.expectedType)
            {
                case ChannelTypeEnum.Digital:
                    AllocateDigital();
                    break;
                case ChannelTypeEnum.Real:
                    AllocateReal();
                    break;
                case ChannelTypeEnum.Int16:
                    AllocateInt16();
                    break;
                case ChannelTypeEnum.Text:
                    break;
                case ChannelTypeEnum.Int32:
                    AllocateInt32();
                    break;
                case ChannelTypeEnum.Double:
                    AllocateDouble();
                    break;
            }
        }

        /// <summary>
        /// Gets the readings from the iterator and places it into the array.
        /// </summary>
        /// <param name="responseId">The id of the incoming data.</param>
        /// <param name="AvgIt">The iterator with the average data.</param>
        /// <param name="MinIt">The iterator with the minimum data, used for channels tagged "min".</param>
        /// <param name="MaxIt">The iterator with the maximum data, used for channels tagged "max".</param>
        private void Response(int responseId, IHdTimeIterator AvgIt, IHdTimeIterator MinIt, IHdTimeIterator MaxIt)
        {
            // Server callbacks can arrive on other threads. The lock serializes them against each
            // other and against the code that owns the array and counters.
            lock (myLock)
            {
                // Callbacks that arrive before a load has started or after it has ended are
                // dropped, so they cannot write into an array that is not prepared.
                if (!LoadStarted)
                {
                    return;
                }
                unsafe
                {
                    // Only replies to the current request are accepted. The last reply carries the
                    // bitwise complement of the ID, for example storedID 5 arrives as -6 on the
                    // final response. Replies from an earlier request that was replaced are
                    // ignored.
                    if (responseId != storedID && responseId != ~this.storedID)
                        return;

                    // A channel tagged "max" or "min" reads the matching aggregate iterator, and
                    // every other tag reads the average. The tag is compared exactly, so any other
                    // spelling or case falls back to the average.
                    IHdTimeIterator iterator = AvgIt;
                    if (m_channel.GetID().Tag == "max")
                        iterator = MaxIt;
                    else if (m_channel.GetID().Tag == "min")
                        iterator = MinIt;
                    // A missing iterator means there is no data for this channel. The event is
                    // still signalled so that the waiting Read call is released instead of
                    // blocking.
                    if (iterator == null)
                    {
                        this.m_waitEvent.Set();
                        return;
                    }
                    // The array is prepared from the first iterator that carries data, because
                    // only then are the raw type and timebase known. Once PointerToObject clears
                    // ptrData, the next response starts a new initialization.
                    if (ptrData == null)
                    {
                        InitData(iterator);
                    }
                    // expected type is known
                    if (ptrData != null)
                    {
                        InsertVals(iterator);

                    }
                    // Only the complemented ID releases Read. Intermediate responses with the
                    // plain ID just keep filling the array.
                    if (responseId == ~storedID)    // if this is the last response
                        this.m_waitEvent.Set();        // Continue the Read method.
                }
            }
        }

        /// <summary>
        /// Determines the channel type from the iterator, prepares the array and
        /// stores the scale range of scaled integer channels.
        /// </summary>
        /// <param name="iterator">The first iterator with data.</param>
        /// <returns>True if the iterator's type fits the expected type.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool InitData(IHdTimeIterator iterator)
        {
            xBase = 0;
            xOffset = 0;
            bool initialized = false;
            bool scaled = false;
            double minScale = 0.0;
            double maxScale = 0.0;
            ChannelTypeEnum expected;
            switch (Type.GetTypeCode(iterator.Y.RawType))
            {
                case TypeCode.Boolean:
                    // The server's native type is recorded before the expected-type check, so it
                    // stays known even when the iterator is rejected.
                    m_channel.cachedOrigType = ChannelTypeEnum.Digital;
                    expected = m_channel.expectedType;
                    if (expected == ChannelTypeEnum.Unknown || expected == ChannelTypeEnum.Digital)
                    {
                        m_channel.expectedType = ChannelTypeEnum.Digital;
                        InitDigital(iterator);
                        initialized = true;
                    }
                    break;
                case TypeCode.Int16:
                    m_channel.cachedOrigType = ChannelTypeEnum.Int16;
                    expected = m_channel.expectedType;
                    if (expected == ChannelTypeEnum.Unknown || expected == ChannelTypeEnum.Int16)
                    {
                        m_channel.expectedType = ChannelTypeEnum.Int16;
                        InitInt16(iterator);
                        if (iterator.Y.Scaled)
                        {
                            scaled = true;
                            // A scaled Int16 maps raw values -32768..32767 linearly through offset
                            // + gain * raw. For example, gain 0.01 and offset 0 give a range of
                            // -327.68 to 327.67.
                            minScale = iterator.Y.ScaleOffset - iterator.Y.ScaleGain * 32768.0;
                            maxScale = iterator.Y.ScaleOffset + iterator.Y.ScaleGain * 32767.0;
                        }
                        initialized = true;
                    }
                    break;
                case TypeCode.Int32:
                    m_channel.cachedOrigType = ChannelTypeEnum.Int32;
                    expected = m_channel.expectedType;
                    if (expected == ChannelTypeEnum.Unknown || expected == ChannelTypeEnum.Int32)
                    {
                        m_channel.expectedType = ChannelTypeEnum.Int32;
                        InitInt32(iterator);
                        if (iterator.Y.Scaled)
                        {
                            scaled = true;
                            // This is the same linear mapping over the full Int32 raw range of
                            // -2147483648..2147483647.
                            minScale = iterator.Y.ScaleOffset - iterator.Y.ScaleGain * 2147483648.0;
                            maxScale = iterator.Y.ScaleOffset + iterator.Y.ScaleGain * 2147483647.0;
                        }
                        initialized = true;
                    }
                    break;
                case TypeCode.Single:
                    m_channel.cachedOrigType = ChannelTypeEnum.Real;
                    expected = m_channel.expectedType;
                    if (expected == ChannelTypeEnum.Unknown || expected == ChannelTypeEnum.Real)
                    {
                        m_channel.expectedType = ChannelTypeEnum.Real;
                        InitReal(iterator);
                        initialized = true;
                    }
                    break;
                case TypeCode.Double:
                    m_channel.cachedOrigType = ChannelTypeEnum.Double;
                    expected = m_channel.expectedType;
                    if (expected == ChannelTypeEnum.Unknown || expected == ChannelTypeEnum.Double)
                    {
                        m_channel.expectedType = ChannelTypeEnum.Double;
                        InitDouble(iterator);
                        initialized = true;
                    }
                    break;
                default:
                    break;
            }
            if (scaled)
            {
                // Invariant culture keeps '.' as the decimal separator whatever the thread
                // culture, so the stored strings parse the same way everywhere.
                m_channel.m_infoFields["minscale"] = minScale.ToString(CultureInfo.InvariantCulture);
                m_channel.m_infoFields["maxscale"] = maxScale.ToString(CultureInfo.InvariantCulture);
            }
            // The return value is false when the raw type is unsupported or differs from an
            // expected type that was already set. No array is prepared in that case.
            return initialized;
        }

        /// <summary>
        /// Buffers the incoming iterators of an incremental read.
        /// </summary>
        /// <param name="responseId">The id of the incoming data.</param>
        /// <param name="AvgIt">The iterator with the average data.</param>
        /// <param name="MinIt">The iterator with the minimum data, used for channels tagged "min".</param>
        /// <param name="MaxIt">The iterator with the maximum data, used for channels tagged "max".</param>
        private void ResponseInc(int responseId, IHdTimeIterator AvgIt, IHdTimeIterator MinIt, IHdTimeIterator MaxIt)
        {
            lock (myLock)
            {
                if (!LoadStarted)
                    return;

                if (responseId != storedID && responseId != ~storedID)
                    return;

                IHdTimeIterator iterator = AvgIt;
                if (m_channel.GetID().Tag == "max")
                    iterator = MaxIt;
                else if (m_channel.GetID().Tag == "min")
                    iterator = MinIt;
                if (iterator == null)
                {
                    m_waitEvent.Set();
                    return;
                }

                // InitData runs only until it succeeds once. The queue's existence marks that
                // state, so a response with a mismatched type leaves the queue null and the next
                // response tries again.
                if (m_bufferedIterators == null && InitData(iterator))
                    m_bufferedIterators = new Queue<IHdTimeIterator>();

                if (m_bufferedIterators != null)
                {
                    TypeCode rawType = Type.GetTypeCode(iterator.Y.RawType);
                    ChannelTypeEnum expected = m_channel.expectedType;
                    // This filter keeps every queued iterator matching the expected type, so the
                    // Insert method chosen later reads values of the right width.
                    bool typeFits =
                        (rawType == TypeCode.Boolean && expected == ChannelTypeEnum.Digital) ||
                        (rawType == TypeCode.Int16 && expected == ChannelTypeEnum.Int16) ||
                        (rawType == TypeCode.Int32 && expected == ChannelTypeEnum.Int32) ||
                        (rawType == TypeCode.Single && expected == ChannelTypeEnum.Real) ||
                        (rawType == TypeCode.Double && expected == ChannelTypeEnum.Double);
                    if (typeFits)
                        m_bufferedIterators.Enqueue(iterator);
                }

                // This line releases Read after the final response, even when that response was
                // filtered out above.
                if (responseId == ~storedID)    // if this is the last response
                    m_waitEvent.Set();          // Continue the Read method.
            }
        }

        private void InsertVals(IHdTimeIterator iterator)
        {
            // Raw types other than Boolean, Int16, Int32, Single and Double are ignored, as is any
            // raw type that differs from the expected type. Nothing is written for them.
            switch (Type.GetTypeCode(iterator.Y.RawType))
            {
                case TypeCode.Boolean:
                    if (m_channel.expectedType == ChannelTypeEnum.Digital)
                    {
                        InsertDigitalVals(iterator);
                    }
                    break;
                case TypeCode.Byte:
                    break;
                case TypeCode.Char:
                    break;
                case TypeCode.DateTime:
                    break;
                case TypeCode.Int16:
                    if (m_channel.expectedType == ChannelTypeEnum.Int16)
                    {
                        InsertInt16Vals(iterator);
                    }
                    break;
                case TypeCode.Int32:
                    if (m_channel.expectedType == ChannelTypeEnum.Int32)
                    {
                        InsertInt32Vals(iterator);
                    }
                    break;
                case TypeCode.Int64:
                    break;
                case TypeCode.SByte:
                    break;
                case TypeCode.Single:
                    if (m_channel.expectedType == ChannelTypeEnum.Real)
                    {
                        InsertRealVals(iterator);
                    }
                    break;
                case TypeCode.Double:
                    if (m_channel.expectedType == ChannelTypeEnum.Double)
                    {
                        InsertDoubleVals(iterator);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Turns the collected data into the managed result for the expected type and releases the pointer.
        /// </summary>
        private void PointerToObject()
        {
            // Text and unknown types produce no managed result. The pointer is still cleared, so
            // later code treats the data as not prepared.
            switch (m_channel.expectedType)
            {
                case ChannelTypeEnum.Digital:
                    DigitalPointerToObject();
                    break;
                case ChannelTypeEnum.Real:
                    RealPointerToObject();
                    break;
                case ChannelTypeEnum.Int16:
                    Int16PointerToObject();
                    break;
                case ChannelTypeEnum.Text:
                    break;
                case ChannelTypeEnum.Int32:
                    Int32PointerToObject();
                    break;
                case ChannelTypeEnum.Double:
                    DoublePointerToObject();
                    break;
                default:
                    break;
            }
            unsafe
            {
                // The pointer is cleared after conversion, so a later response re-initializes the
                // array and does not write into the array that was already handed over.
                ptrData = null;
            }
        }


        /// <summary>
        /// Stops the incremental reads when the object is finalized.
        /// </summary>
        private unsafe void FinalizeQuerier()
        {
            StopIncrementalRead();
        }


        /// <summary>
        /// Stops the incremental reads when the object is destroyed.
        /// </summary>
        private void DestroyQuerier()
        {
            StopIncrementalRead();
        }

        /// <summary>
        /// Stops the incremental reads manually
        /// </summary>
        public void StopIncrementalRead()
        {
            // Channel references are removed only while buffered iterators exist, so a second call
            // does not remove them again. m_bAtEnd is set in every case.
            lock (myLock)
            {
                if (m_bufferedIterators != null)
                {
                    m_bufferedIterators.Clear();
                    m_bufferedIterators = null;
                    m_channel.m_qualeliaHDReader.m_hdReader.ChannelManager.RemoveReferences(new string[] { m_channel.HDString() });
                }

                m_bAtEnd = true;
            }
        }
        /// <summary>
        /// Skips data during an incremental read.
        /// </summary>
        /// <param name="samples"></param>
        public void SkipIncrementalRead(ref int samples)
        {
            // A request of zero samples changes nothing, not even the at-end state.
            lock (myLock)
            if (samples != 0)  // don't spend time if nothing to fetch
            {
                // Once the end is reached, every skip reports 0 samples instead of throwing.
                if (m_bAtEnd)
                {
                    samples = 0;
                    return;
                }

                // This covers two cases: InitData never accepted an iterator, or
                // StopIncrementalRead already cleared the queue.
                if (m_bufferedIterators == null)
                    throw new InvalidOperationException("Incremental read not initialized");

                // Calc actual pulse length
                nextX = xBase * samples + nextX;

                // Skipping past the request stop time ends the read. The buffers are released and
                // m_bAtEnd is set, so later skips return 0 samples.
                if (nextX >= this.m_stopTime)  // reached the end by skipping data
                {
                    // got only part of the desired samples
                    this.StopIncrementalRead();
                    // Samples is a ref parameter. It is reduced so that the caller learns how many
                    // of the requested samples were actually skipped before the stop time.
                    samples -= (int)((nextX - m_stopTime) / xBase);
                    return;
                }

                // remove unnecessary buffers
                if (m_bufferedIterators.Count > 0)
                {
                    // Iterators whose XStop is at or before the new nextX hold no samples still
                    // needed, so they are discarded. The Count check stops Peek from being called
                    // on an empty queue, which would throw.
                    while ((m_bufferedIterators.Peek()).XStop <= nextX)
                    {
                        m_bufferedIterators.Dequeue();
                        if (m_bufferedIterators.Count <= 0)
                            break;
                    }
                }
            }
        }

        // protected member function to destruct resources
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {			// called from public dispose and finalizer
            // finalize resources and stop incremental reader
            if (disposing)
            {	// called from Dispose
                // Explicit disposal and finalization both end up in StopIncrementalRead, so the
                // server channel reference is released either way.
                this.StopIncrementalRead();
            }
            else
            {	// called from finalizer
                this.FinalizeQuerier();
            }
        }
        // public member function to destruct object (from IDisposable)
        public void Dispose()
        {	// destroy native and managed resources, calls Dispose(true)
            this.Dispose(true);
            // Finalization is suppressed because the cleanup has already run.
            GC.SuppressFinalize(this);	// don't finalize after Dispose
        }

        // get invalid value for type float
        private Single InvalidValue()
        {

            return Single.NaN;
        }

        // get invalid value for type double
        private double InvalidDoubleValue()
        {

            return Double.NaN;
        }

        // get invalid value for digital channels
        [return: MarshalAs(UnmanagedType.U1)]
        private bool InvalidDigitalValue()
        {

            return false;
        }

        // get invalid value for type Int16
        private short InvalidInt16Value()
        {

            return 0;
        }

        // get invalid value for type Int32
        private Int32 InvalidInt32Value()
        {

            return 0;
        }
    }
}
