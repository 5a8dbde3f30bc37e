namespace qualelia.Computations
{
    public sealed class ichacs : ichabb
    {
        private readonly double value;

        private double Value => value;
    }
}
