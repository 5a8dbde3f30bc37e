/*
 * Checks whether every bit of a flag mask is also set in a value; a zero mask always passes.
 */
using qualelia.Computations;
using beldaLor.DataProcessing.Models;
using beldaLor.Domain.OldEntities;

public static class BitMasks
{
    public static bool HasFlags(uint value, uint flags) => (value & flags) == flags;
}
