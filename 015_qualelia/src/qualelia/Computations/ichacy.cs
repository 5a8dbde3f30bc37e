namespace qualelia.Computations
{
    public sealed class ichacy : ichabb
    {
        private readonly string value;

        private string Value => value;
    }
}
