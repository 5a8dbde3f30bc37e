/*
 * Read-only record of one licence item belonging to a Firm: its name, total and used quantity,
 * unit size and counter, expiry times and usage period. Quantities, unit size and counter, firm
 * and name are readonly fields, so they can be set only while the object is constructed. Most
 * properties just return a field, while UsagePeriod and Contexts are worked out by helper methods
 * each time they are read.
 */
namespace beldaLor.Application.Licensing
{
    public partial class FirmItem
    {
        private readonly uint _quantity;
        private readonly uint _unitCounter;
        private readonly uint _unitSize;
        private readonly uint _usedQuantity;
        private readonly Firm _firm;
        private readonly string _name;
        private uint _expirationTime;
        private uint _eup;
        private uint _locQuantityPerSecond;
        private string[] _contexts;

        public uint Expiration { get; }

        public uint LocQuantityPerSecond
        {
            get { return _locQuantityPerSecond; }
        }

        /// <summary>
        /// Computed anew by GetUsagePeriod on every read and not cached, so repeated reads repeat
        /// the work.
        /// </summary>
        public UsagePeriod UsagePeriod
        {
            get { return GetUsagePeriod(); }
        }

        public uint UnitSize
        {
            get { return _unitSize; }
        }

        public uint UnitCounter
        {
            get { return _unitCounter; }
        }

        public uint Eup { get; }

        public uint Quantity
        {
            get { return _quantity; }
        }

        /// <summary>
        /// Built by GetContexts on every read and returned as a single string.
        /// </summary>
        public string Contexts
        {
            get { return GetContexts(); }
        }

        public uint LocExpirationTime { get; }

        public ushort Number { get; }

        public Firm Firm
        {
            get { return _firm; }
        }

        public string Name
        {
            get { return _name; }
        }

        public void GetUsage()
        {
            throw new System.Exception("TODO: Read Usage Period.");
        }

        public uint UsedQuantity
        {
            get { return _usedQuantity; }
        }
    }
}
