namespace qualelia.Computations
{
    public sealed class ichaco : ichabb
    {
        private readonly double value;

        private double Value => value;
    }
}
