namespace qualelia.Computations
{
    public sealed class ichafm : ichaba
    {
        private readonly int? value;

        private int? Value => value;
    }
}
