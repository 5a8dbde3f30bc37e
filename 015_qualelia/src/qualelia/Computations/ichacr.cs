namespace qualelia.Computations
{
    public sealed class ichacr : ichabb
    {
        private readonly double value;

        private double Value => value;
    }
}
