namespace qualelia.Computations
{
    public sealed class ichafz : ichaba
    {
        private readonly long? value;

        private long? Value => value;
    }
}
