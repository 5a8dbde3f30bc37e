/*
 * Implements ichaby and its two IEquatable interfaces, holding one ichaby in first and any further
 * ones in the rest array.
 */
using System;

namespace qualelia.Computations
{
    public sealed class ichact : IEquatable<ichaby>, IEquatable<ichact>, ichaby
    {
        private readonly ichaby first;
        private readonly ichaby[] rest;

        private ichaby[] Rest => rest;
        private ichaby First => first;
    }
}
