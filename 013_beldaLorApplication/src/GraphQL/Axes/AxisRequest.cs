/*
 * Base input for axis mutations. Its read-only properties hold the values a client sends. Update
 * copies all ten of them onto an existing Axis and returns that same instance, so no new entity is
 * created.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Axes;

public abstract class AxisRequest : EntityRequest
{
	public bool Relative { get; }
	public Guid TileId { get; }
	public string Unit { get; }
	public string Name { get; }
	public XType XType { get; }
	public bool AutoScale { get; }
	public AxisPosition AxisPosition { get; }
	public DataType DataType { get; }
	public bool Order { get; }
	public int Position { get; }

	/// <summary>
	/// Protected so each subclass can wrap it in a typed Update for its own axis kind. Every field
	/// is assigned unconditionally, so a property left at its default value replaces whatever the
	/// axis held before.
	/// </summary>
	protected Axis Update(Axis axis)
	{
		axis.Relative = Relative;
		axis.TileId = TileId;
		axis.Unit = Unit;
		axis.Name = Name;
		axis.XType = XType;
		axis.AutoScale = AutoScale;
		axis.AxisPosition = AxisPosition;
		axis.DataType = DataType;
		axis.Order = Order;
		axis.Position = Position;
		return axis;
	}
}
