namespace qualelia.Computations
{
    public sealed class ichacq : ichabb
    {
        private readonly double value;

        private double Value => value;
    }
}
