/// <summary>
/// Initialize does nothing but forward to one static method in another namespace.
/// </summary>
internal class Bootstrap {
    internal static void Initialize() {
        com.teldevel.cps.rt.V7f2M9yvTlbMpuofSmC7s.amx();
    }
}
