/*
 * Holds four settings read by Verifier: maxEntries caps its depth, maxSize caps its table count,
 * checkIntegrity enables VerifyString's terminator test, and alignmentCheck enables IsAligned.
 * Instances are mutable and shared by reference, so setter and Verifier.With* changes reach every
 * verifier holding the object.
 */
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt
{
    public class VerifierOptions
    {
        /// <summary>
        /// Stores the values without checks; a zero or negative limit makes IsWithinLimits fail on
        /// the first EnterTable.
        /// </summary>
        public VerifierOptions(
            int maxEntries,
            int maxSize,
            bool checkIntegrity,
            bool alignmentCheck)
        {
            this.maxEntries = maxEntries;
            this.maxSize = maxSize;
            this.checkIntegrity = checkIntegrity;
            this.alignmentCheck = alignmentCheck;
        }

        /// <summary>
        /// Defaults match the constants below: depth limit 64, table limit 1000000, integrity
        /// checks on, alignmentCheck true. See IsWithinLimits for which limit bounds what.
        /// </summary>
        public VerifierOptions()
        {
            this.maxEntries = 64;
            this.maxSize = 1000000;
            this.checkIntegrity = true;
            this.alignmentCheck = true;
        }

        /// <summary>
        /// The default constructor writes literals, not these constants, so editing a constant
        /// alone does not change the defaults.
        /// </summary>
        public const int DefaultMaxEntries = 64;

        public const int DefaultMaxSize = 1000000;

        private int maxEntries;

        private int maxSize;

        /// <summary>
        /// When true, VerifyString also requires a 0 value just after each string's counted bytes.
        /// </summary>
        private bool checkIntegrity;

        private bool alignmentCheck;

        [SpecialName]
        public int GetMaxSize()
        {
            return this.maxSize;
        }

        [SpecialName]
        public bool GetAlignmentCheck()
        {
            return this.alignmentCheck;
        }

        [SpecialName]
        public bool GetCheckIntegrity()
        {
            return this.checkIntegrity;
        }

        [SpecialName]
        public int GetMaxEntries()
        {
            return this.maxEntries;
        }

        [SpecialName]
        public void SetMaxSize(int value)
        {
            this.maxSize = value;
        }

        [SpecialName]
        public void SetAlignmentCheck(bool value)
        {
            this.alignmentCheck = value;
        }

        [SpecialName]
        public void SetCheckIntegrity(bool value)
        {
            this.checkIntegrity = value;
        }

        [SpecialName]
        public void SetMaxEntries(int value)
        {
            this.maxEntries = value;
        }
    }
}
