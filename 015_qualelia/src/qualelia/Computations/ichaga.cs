namespace qualelia.Computations
{
    public sealed class ichaga : ichaba
    {
        private readonly long? value;

        private long? Value => value;
    }
}
