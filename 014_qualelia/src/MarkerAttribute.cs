/*
 * Data-free class attribute, like FlagAttribute: a class either carries it or does not.
 */
using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class MarkerAttribute : Attribute {
    public MarkerAttribute() {

    }
}
