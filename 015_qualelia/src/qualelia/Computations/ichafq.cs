namespace qualelia.Computations
{
    public sealed class ichafq : ichaba
    {
        private readonly int? value;

        private int? Value => value;
    }
}
