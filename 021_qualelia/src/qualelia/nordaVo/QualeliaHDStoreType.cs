/*
 * Public enum with four explicitly numbered members, All through Event, valued 0 to 3.
 */
namespace qualelia.nordaVo
{
	public enum QualeliaHDStoreType {All = 0,Time = 1,Length = 2,Event = 3};
}
