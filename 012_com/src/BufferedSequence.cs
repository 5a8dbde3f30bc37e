/*
 * Abstract base for sequences whose items sit in a buffer array, with count marking how many are
 * in use. Subclasses supply Fill to load the buffer and Advance to move through the items.
 */
using System;

public abstract partial class BufferedSequence<T> : IDisposable
{
    private bool disposed;
    private protected T[] buffer;
    private protected int count;

    private protected abstract void Fill();

    internal abstract int Advance(int steps, bool strict);

    private protected virtual void Dispose(bool disposing)
    {
    }

    protected BufferedSequence()
    {
    }
}
