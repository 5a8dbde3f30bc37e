/*
 * Gives System.Numerics.Complex values equality and the four arithmetic operations by forwarding
 * to Complex's built-in operators; no ordering hooks are overridden, as Complex has no ordering.
 */
using qualelia.Computations.Structures;

using qualelia.Computations;
using System.Numerics;
namespace qualelia.Computations;

public sealed class ComplexOperations : ValueOperations<Complex>
{
    /// <summary>
    /// Compares the real and imaginary parts exactly.
    /// </summary>
    public override bool Equal(Complex left, Complex right) => left == right;

    public override Complex Divide(Complex left, Complex right) => left / right;

    public override Complex Add(Complex left, Complex right) => left + right;

    public override Complex Multiply(Complex left, Complex right) => left * right;

    public override Complex Subtract(Complex left, Complex right) => left - right;

    public override bool NotEqual(Complex left, Complex right) => left != right;
}
