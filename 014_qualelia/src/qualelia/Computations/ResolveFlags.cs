/*
 * Static class exposing four readonly int flag fields and nothing else.
 */
using qualelia.Computations;
using NodaTime;
using SimpleInjector;

namespace qualelia.Computations
{
    public static class ResolveFlags
    {
        public static readonly int Default;
        public static readonly int Strict;
        public static readonly int Lenient;
        public static readonly int Explicit;
    }
}
