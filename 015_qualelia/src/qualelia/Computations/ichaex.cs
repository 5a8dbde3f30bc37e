/*
 * ichabv subtype that holds one read-only DateTime behind a private getter.
 */
using System;

namespace qualelia.Computations
{
    public sealed class ichaex : ichabv
    {
        private readonly DateTime value;

        private DateTime Value => value;
    }
}
