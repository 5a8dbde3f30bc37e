namespace qualelia.Computations
{
    public sealed class ichaen : ichaba
    {
        private readonly double value;

        private double Value => value;
    }
}
