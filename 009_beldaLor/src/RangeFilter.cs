/// <summary>
/// Holds optional lower and upper bounds, fixed once set, with a channel query and start and end
/// positions.
/// </summary>
internal class RangeFilter
{
	private readonly long? lower;
	private readonly long? upper;
	private ChannelQuery query;
	private long start;
	private long end;
}
