namespace qualelia.Computations
{
    public sealed class ichaer : ichaba
    {
        private readonly double value;

        private double Value => value;
    }
}
