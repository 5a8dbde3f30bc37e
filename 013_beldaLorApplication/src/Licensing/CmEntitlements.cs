/*
 * Holds the CodeMeter entitlement ids that the licensing service opens: the base container licence
 * and the full and demo tile licences.
 */
using System.Collections.Generic;


namespace beldaLor.Application.Licensing
{
    public static class CmEntitlements
    {
        public const uint ContainerEntitlementId = 1000;
        public const uint TileLicensEntitlementId = 10000;
        public const uint TileDemoLicenseEntitlementId = 10001;

        private static readonly IList<uint> _allCmEntitlements;

        public static IList<uint> AllCmEntitlements
        {
            get { return _allCmEntitlements; }
        }
    }
}
