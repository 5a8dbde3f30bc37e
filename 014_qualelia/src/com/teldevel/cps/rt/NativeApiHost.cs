namespace com.teldevel.cps.rt
{
	internal partial class NativeApiHost
	{
	}
}
