/*
 * Keeps a list of timed messages and raises a changed event. Capacity and the enabled flag are
 * static, so every notifier shares them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

public sealed class ChangeNotifier
{
    private const int DefaultCapacity = 1000;
    private static bool notificationEnabled;
    private readonly List<TimedMessage> items;
    /// <summary>
    /// The read-only wrapper is a view over items, so callers see later additions but cannot make
    /// changes through it.
    /// </summary>
    private readonly ReadOnlyCollection<TimedMessage> readOnlyItems;
    private EventHandler<ChangeEventArgs> changed;
    /// <summary>
    /// Starts at 1000, and there is no public setter.
    /// </summary>
    private static int capacity = DefaultCapacity;

    public IReadOnlyList<TimedMessage> Items
    {
        get { return readOnlyItems; }
    }

    public static int Capacity
    {
        get { return capacity; }
    }

    public static bool IsNotificationEnabled
    {
        get { return notificationEnabled; }
        set { notificationEnabled = value; }
    }
}
