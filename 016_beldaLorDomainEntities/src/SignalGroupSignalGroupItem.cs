/*
 * Join entity that places a SignalGroupItem inside a SignalGroup at a Position. The two ids are
 * the keys, and the navigation properties stay null until they are assigned.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain.Entities;

public sealed class SignalGroupSignalGroupItem : Entity
{
    public SignalGroupSignalGroupItem() : this(Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    /// <summary>
    /// The three-argument form chains on with position 0, and the parameterless constructor reaches
    /// it with empty Guids.
    /// </summary>
    public SignalGroupSignalGroupItem(Guid id, Guid signalGroupId, Guid signalGroupItemId) : this(id, signalGroupId, signalGroupItemId, 0)
    {
    }

    public SignalGroupSignalGroupItem(Guid id, Guid signalGroupId, Guid signalGroupItemId, int position) : base(id)
    {
        SignalGroupId = signalGroupId;
        SignalGroupItemId = signalGroupItemId;
        Position = position;
    }

    public Guid SignalGroupId { get; set; }

    public SignalGroup? SignalGroup { get; set; }

    public Guid SignalGroupItemId { get; set; }

    public SignalGroupItem? SignalGroupItem { get; set; }

    public int Position { get; set; }
}
