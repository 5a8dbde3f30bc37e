namespace qualelia.Computations
{
    public sealed class ichafw : ichaba
    {
        private readonly long? value;

        private long? Value => value;
    }
}
