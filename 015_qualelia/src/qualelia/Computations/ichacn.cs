namespace qualelia.Computations
{
    public sealed class ichacn : ichabb
    {
        private readonly double value;

        private double Value => value;
    }
}
