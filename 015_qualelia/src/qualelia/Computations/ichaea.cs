/*
 * ichabv subtype that groups ichabv values, keeping one in first and the others in rest.
 */
namespace qualelia.Computations
{
    public sealed class ichaea : ichabv
    {
        private readonly ichabv first;
        private readonly ichabv[] rest;

        private ichabv[] Rest => rest;
        private ichabv First => first;
    }
}
