/// <summary>
/// Fixed block sizes and count, length and depth limits, with a maximum of 255.
/// </summary>
public sealed class Limits
{
    public const int SmallBlockSize = 16;
    public const int BlockSize = 16;
    public const int LargeBlockSize = 32;
    public const int MinimumCount = 0;
    public const int MaximumLength = 255;
    public const int MaximumCount = 255;
    public const int MaximumDepth = 255;
}
