/*
 * Base blob holding a protected list of byte-keyed float segments and a raw length.
 */
using System.Collections.Generic;

namespace beldaLor.DataProcessing.Data
{
    public class BlobData
    {
        protected List<KeyValuePair<byte, float>> _Segment;

        public int LengthRaw { get; }
    }
}
