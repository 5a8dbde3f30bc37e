namespace qualelia.Computations
{
    public sealed class ichacx : ichabb
    {
        private readonly string value;

        private string Value => value;
    }
}
