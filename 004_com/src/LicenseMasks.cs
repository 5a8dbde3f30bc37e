/// <summary>
/// Exposes five static read-only long values shared across the program.
/// </summary>
public static class LicenseMasks {
    public static readonly long Mask1;
    public static readonly long Mask2;
    public static readonly long Mask3;
    public static readonly long Mask4;
    public static readonly long Mask5;
}
