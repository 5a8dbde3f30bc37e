/*
 * Declares low-level types: two byte-backed enums and an int-backed enum with fixed values, an
 * explicit-layout struct that overlays a bool on a uint, two interfaces whose methods pass
 * strings, ints and IntPtr handles, and two bool-returning delegate types that both take an
 * N0ZYwh7ABnY5bX value.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Byte-backed, so each member fits in one byte; the values run from 0 to 15 with no gaps.
    /// </summary>
    public enum JRdozSIe1Gj7zu : byte
    {
        bkpNj0zINJ = 0,
        KTPWdiMKqyx_R5W03RXea = 1,
        ads = 2,
        adt = 3,
        adu = 4,
        adv = 5,
        QbExEOgz6fnRuZc6eaUfMLBKu = 6,
        adw = 7,
        mLIXxwW4hVd44u4wr404qZ0s_3 = 8,
        adx = 9,
        OxoJtvldIBBst0NwbtxKFkaOP = 10,
        ady = 11,
        adz = 12,
        aea = 13,
        qSekp6GPYQZ2RNxySd4ZMFgxezscJ = 14,
        aklxzWgcCTqySEDqyyuIjai3eA = 15,
    }

    /// <summary>
    /// Also byte-backed; the values run from 0 to 16 with no gaps.
    /// </summary>
    public enum ItCcH1vIoMBxC : byte
    {
        gaLDU6i1Q7 = 0,
        acb = 1,
        acc = 2,
        acd = 3,
        yGXcTBIesxU4SxZcfAupZ7KParoaVq = 4,
        ace = 5,
        Z3gcERvLd4JLBDqh6KXJ_pxJ3 = 6,
        acf = 7,
        acg = 8,
        QEzLnOpRKFFh6oM2m0F2ZMHs9 = 9,
        ach = 10,
        aci = 11,
        yWQ5VN_svavcmO5R82tK1hIki1Ota8 = 12,
        EqYE3g_KcEzDLkGKn3_CcxbKozbIwdo = 13,
        RiiWbzmfKXoLRjn8RClGHfX8Iu = 14,
        acj = 15,
        hiT6oMmang_IleABcbfu6rn4T = 16,
    }

    public enum ep : int
    {
        agl = 0,
        agm = 1,
    }

    /// <summary>
    /// Both fields start at offset 0 and so share storage: the bool overlays the first byte of the
    /// four-byte uint, and writing either field changes what the other one reads.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct fw
    {
        [FieldOffset(0)]
        public bool w8vMM1jAY61b1dMote;

        [FieldOffset(0)]
        public uint bMuJvD335xzPyTgM7Ei;
    }

    public interface YhQGHo2DjtkImTB5LyXQFp4
    {
        void l0t6LKWcuxDj(int p0, ft p1);

        [System.Runtime.CompilerServices.SpecialName]
        ft __na9635e8cf357157557ac08d4();
    }

    public interface eT7K7Kf7YCzjt0nN2r
    {
        void BEpNlk8KxWps(IntPtr p0);

        IntPtr __n9fb6543c265d4afc2274f0a1(string p0, int p1);

        IntPtr JDVRXzZxGD(string p0);

        IntPtr __nb5fa307e6ccebc83383cd077(IntPtr p0, string p1);
    }

    /// <summary>
    /// fx takes an extra byte before the uint, while the delegate below it takes only the uint;
    /// both report their outcome as a bool.
    /// </summary>
    public delegate bool fx(N0ZYwh7ABnY5bX p0, byte p1, uint p2);

    public delegate bool rtD4WojuiCQfiBCAxWbxhJR(N0ZYwh7ABnY5bX p0, uint p1);
}
