/*
 * Class-only attribute with no data, so whether a class carries it is all it conveys.
 */
using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class FlagAttribute : Attribute {
    public FlagAttribute() {

    } 
}
