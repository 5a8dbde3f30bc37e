/*
 * Holds a decoded KeyRecord as a mutable Exponent PolicyInfo and a Payload ByteBlock. The
 * constructor fills both with fresh objects, so a new instance written by KeyRecord.Write emits
 * both fields. KeyRecord.FillRecordData may set either of them to null.
 */
namespace com.teldevel.cps.rt
{
    public class KeyRecordData
    {
        private com.teldevel.cps.rt.PolicyInfo exponent;
        private com.teldevel.cps.rt.ByteBlock payload;
        [System.Runtime.CompilerServices.SpecialName]
        public void Payload(com.teldevel.cps.rt.ByteBlock value)
        {
            payload = value;
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void Exponent(com.teldevel.cps.rt.PolicyInfo value)
        {
            exponent = value;
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public com.teldevel.cps.rt.PolicyInfo Exponent()
        {
            return exponent;
        }
        /// <summary>
        /// The default Payload is a zeroed 64-byte block, the length KeyModulus.WriteBytes reads.
        /// </summary>
        public KeyRecordData()
        {
            Exponent(new com.teldevel.cps.rt.PolicyInfo());
            Payload(new com.teldevel.cps.rt.ByteBlock());
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public com.teldevel.cps.rt.ByteBlock Payload()
        {
            return payload;
        }
    }
}
