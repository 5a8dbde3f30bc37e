/*
 * A GraphQL scalar for doubles whose private helper turns a runtime double into a FloatValueNode
 * syntax literal.
 */
using HotChocolate.Language;
using HotChocolate.Types;
using HotChocolate;
using HotChocolate.Resolvers;
using SkiaSharp;

namespace beldaLor.Application.GraphQL
{
    public sealed class DoubleType : ScalarType<double>
    {
        private static FloatValueNode ParseValue(double runtimeValue) =>
            new FloatValueNode(runtimeValue);
    }
}
