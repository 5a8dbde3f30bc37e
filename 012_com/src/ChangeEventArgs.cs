/*
 * Event data that carries the timed message which changed.
 */
using System;

public sealed class ChangeEventArgs : EventArgs
{
    private readonly TimedMessage changedItem;

    public TimedMessage ChangedItem
    {
        get { return changedItem; }
    }
}
