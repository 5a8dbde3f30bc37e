namespace qualelia.Computations
{
    public sealed class ichafy : ichaba
    {
        private readonly long? value;

        private long? Value => value;
    }
}
