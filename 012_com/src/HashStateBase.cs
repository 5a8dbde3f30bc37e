abstract partial class HashStateBase
{
    /// <summary>
    /// FirstWord and SecondWord read elements 0 and 1 of wordPair, so wordPair must hold at least
    /// two entries.
    /// </summary>
    ulong[] words;
    ulong[] wordPair;
    byte[] bytes;
    int position;
    uint counter;

    public abstract void Finish(bool final);

    /// <summary>
    /// The uint is cast to int, so a counter of 2147483648 reads back as -2147483648.
    /// </summary>
    public int Counter => (int)counter;
    protected ulong FirstWord => wordPair[0];
    protected ulong[] Words => words;
    protected ulong SecondWord => wordPair[1];
    protected byte[] Bytes => bytes;
}

partial class HashState128 : HashStateBase
{
    /// <summary>
    /// Both derived states pass length straight to the base constructor.
    /// </summary>
    public HashState128(int length) : base(length) { }
}

partial class HashState256 : HashStateBase
{
    public HashState256(int length) : base(length) { }
}
