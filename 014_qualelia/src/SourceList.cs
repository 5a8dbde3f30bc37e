/*
 * Parent holder that adds a fixed sequence of string items.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed class SourceList : ParentHolder
{
    readonly IEnumerable<String> items;
    public IEnumerable<String> Items => this.items;
}
