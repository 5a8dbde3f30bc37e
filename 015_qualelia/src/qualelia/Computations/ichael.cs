namespace qualelia.Computations
{
    public sealed class ichael : ichaba
    {
        private readonly double value;

        private double Value => value;
    }
}
