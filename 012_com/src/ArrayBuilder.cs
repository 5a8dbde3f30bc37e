/// <summary>
/// Tracks a backing array, whose length is Capacity, and a separate count of used items.
/// </summary>
internal class ArrayBuilder<T>
{
    private T[] items;
    private int count;
    private int Capacity => items.Length;
    public int ItemCount
    {
        get => count;
        private set => count = value;
    }
}
