/*
 * Read-only view of a licensed feature: its number, its entitlement id and a Product reported as
 * its error, kept in protected fields so subclasses can set them.
 */
namespace beldaLor.Application.Licensing
{
    public class Feature
    {
        protected ushort _id;

        protected uint _entitlementId;

        protected Product _error;

        public ushort Id
        {
            get { return _id; }
        }

        public Product Error
        {
            get { return _error; }
        }

        public uint EntitlementId
        {
            get { return _entitlementId; }
        }

        public bool IsValid { get; }
    }
}
