namespace qualelia.Computations
{
    public sealed class ichafr : ichaba
    {
        private readonly int? value;

        private int? Value => value;
    }
}
