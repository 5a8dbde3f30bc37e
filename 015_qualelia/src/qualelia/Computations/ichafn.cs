namespace qualelia.Computations
{
    public sealed class ichafn : ichaba
    {
        private readonly int? value;

        private int? Value => value;
    }
}
