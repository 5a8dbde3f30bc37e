namespace qualelia.Computations
{
    public sealed class ichafp : ichaba
    {
        private readonly int? value;

        private int? Value => value;
    }
}
