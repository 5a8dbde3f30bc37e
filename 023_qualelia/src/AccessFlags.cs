/*
 * Flag set with read and write bits, where RW combines both.
 */
using System;

namespace qualelia
{
    [Flags]
    public enum AccessFlags
    {
        Unknown = 0,
        R = 1,
        W = 2,
        RW = 3
    } //end AccessFlags
}
