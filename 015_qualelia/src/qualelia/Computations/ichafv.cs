namespace qualelia.Computations
{
    public sealed class ichafv : ichaba
    {
        private readonly long? value;

        private long? Value => value;
    }
}
