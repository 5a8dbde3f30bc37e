/*
 * Blob data extended with statistics stored as unsigned integers: average, maximum, minimum and
 * standard deviation. They are exposed read-only over protected fields that subclasses can set,
 * alongside a version and a header byte size.
 */
using System;

namespace beldaLor.DataProcessing.Data
{
    public class Blob : BlobData
    {
        protected uint _AVG;
        protected uint _MAX;
        protected uint _MIN;
        protected uint _STDDEV;

        public uint STDDEV => this._STDDEV;

        public uint MAX => this._MAX;

        public BlobVersion Version { get; private set; }

        public uint MIN => this._MIN;

        public uint AVG => this._AVG;

        public int HeaderByteSize { get; }
    }
}
