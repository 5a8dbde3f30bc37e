namespace qualelia.Computations
{
    public sealed class ichaep : ichaba
    {
        private readonly double value;

        private double Value => value;
    }
}
