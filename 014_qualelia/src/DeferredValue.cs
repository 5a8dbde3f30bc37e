/*
 * Lazily created value: a factory runs on the first read of Value through a Lazy<T> in
 * ExecutionAndPublication mode, so concurrent first readers wait and all receive the one result.
 */
using System;
using System.Threading.Tasks;
namespace qualelia.Computations;

public class DeferredValue<T>
{
    readonly Object syncRoot;
    readonly Action<T> onCreated;
    Boolean started;
    Func<Task<T>> asyncFactory;
    Lazy<Task<T>> lazyTask;
    Func<T> valueFactory;
    Lazy<T> lazyValue;
    /// <summary>
    /// The factory runs once, on the first read of Value; OnCreated then sees the value.
    /// </summary>
    public DeferredValue(Func<T> valueFactory, Action<T> onCreated = null)
    {
        this.syncRoot = new Object();
        this.valueFactory = valueFactory;
        this.onCreated = onCreated;
        // In this mode a factory that throws has its exception cached, and every later read of
        // Value rethrows it without running the factory again.
        this.lazyValue = new Lazy<T>(this.Create, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
    }

    T Create()
    {
        T value = this.ValueFactory();
        // Started is set only after the factory returns, and OnCreated runs before Value hands the
        // result to any reader, still inside the one-time creation.
        this.Started = true;
        this.OnCreated?.Invoke(value);
        return value;
    }

    Lazy<T> LazyValue { get => this.lazyValue; set => this.lazyValue = value; }
    Lazy<Task<T>> LazyTask { get => this.lazyTask; set => this.lazyTask = value; }
    Func<T> ValueFactory { get => this.valueFactory; set => this.valueFactory = value; }

    public Boolean IsValueCreated => this.LazyValue.IsValueCreated;
    Boolean Started { get => this.started; set => this.started = value; }
    public Task<T> AsyncValue { get; }
    Object SyncRoot => this.syncRoot;
    public T Value => this.LazyValue.Value;
    Action<T> OnCreated => onCreated;
    Func<Task<T>> AsyncFactory { get => this.asyncFactory; set => this.asyncFactory = value; }
}
