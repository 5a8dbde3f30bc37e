/*
 * State for a buffer of T items: a long key array, a T value array, a count, an offset and a full
 * flag. All five fields are reachable only through private properties with plain get and set, so
 * no length or range check guards any assignment.
 */
namespace qualelia.Computations
{
    public sealed class ItemBuffer<T>
    {
        int count;
        /// <summary>
        /// Keys and values are separate arrays, each replaced as a whole through its setter.
        /// </summary>
        long[] keys;
        T[] values;
        int offset;
        /// <summary>
        /// Until a setter runs, isFull is false, count and offset are zero, and both arrays are
        /// null.
        /// </summary>
        bool isFull;

        T[] Values
        {
            get
            {
                return values;
            }
            set
            {
                values = value;
            }
        }

        bool IsFull
        {
            get
            {
                return isFull;
            }
            set
            {
                isFull = value;
            }
        }

        int Count
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }

        long[] Keys
        {
            get
            {
                return keys;
            }
            set
            {
                keys = value;
            }
        }

        int Offset
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }
    }
}
