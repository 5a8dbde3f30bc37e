namespace qualelia.Computations
{
    public sealed class ichacm : ichabb
    {
        /// <summary>
        /// Single decimal value the criterion compares against; fixed after construction.
        /// </summary>
        private readonly double value;

        private double Value => value;
    }
}
