namespace qualelia.Computations
{
    public sealed class ichaeq : ichaba
    {
        private readonly double value;

        private double Value => value;
    }
}
