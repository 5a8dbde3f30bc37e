namespace qualelia.Computations
{
    public sealed class ichaem : ichaba
    {
        private readonly double value;

        private double Value => value;
    }
}
