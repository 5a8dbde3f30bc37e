using System;
using selnoNix.V1;

namespace qualelia.Computations.Grpc.Utils
{
	/// <summary>
	/// Represents an interface of single condition.
	/// </summary>
	public interface ISingleCondition
	{
		/// <summary>
		/// Evaluates timeperiod.
		/// </summary>
		bool Satisfies(TimePeriodData timeperiod);
	}

	/// <summary>
	/// Represents abstraction of single condition.
	/// </summary>
	public abstract class BaseUserCondition : ISingleCondition
	{
		/// <summary>
		/// Evaluates timeperiod.
		/// </summary>
		public abstract bool Satisfies(TimePeriodData timeperiod);

		/// <summary>
		/// Gets unique <see cref="string">key</see>.
		/// </summary>
		public string Key { get; }
	}

	/// <summary>
	/// Defines behavior to recognize channel needed.
	/// </summary>
	public interface IChannelNameFinder
	{
		/// <summary>
		/// Indicates what channel name should be acquired.
		/// </summary>
		ChannelsDataAcquisitionDetail ChannelTarget { get; }


		/// <summary>
		/// Equals to <see cref="IEquatable{T}.Equals(T)"/>.
		/// </summary>
		bool Equals(IChannelNameFinder other);
	}

	/// <summary>
	/// Represents abstraction of <see cref="IChannelNameFinder"/>.
	/// </summary>
	public abstract partial class BaseChannelNameFinder : IChannelNameFinder, IEquatable<BaseChannelNameFinder>, IEquatable<IChannelNameFinder>
	{
		/// <summary>
		/// Gets <see cref="ChannelsDataAcquisitionDetail">channel target</see>.
		/// </summary>
		public ChannelsDataAcquisitionDetail ChannelTarget { get; }

		/// <summary>
		/// Equals to <see cref="IEquatable{T}.Equals(T)"/>.
		/// </summary>
		public abstract bool Equals(BaseChannelNameFinder other);

		/// <summary>
		/// Gets the <see cref="ISingleCondition">condition</see>.
		/// </summary>
		public abstract ISingleCondition GetCondition();
	}
}
