using HotChocolate.Language;
using HotChocolate.Types;
using HotChocolate;
using HotChocolate.Resolvers;
using SkiaSharp;

namespace beldaLor.Application.GraphQL
{
    public sealed class DoubleType : ScalarType<double>
    {
        public DoubleType()
            : base("Double", BindingBehavior.Implicit)
        {
        }

        public override bool IsInstanceOfType(IValueNode valueSyntax) =>
            valueSyntax is FloatValueNode or IntValueNode or NullValueNode;

        public override object? ParseLiteral(IValueNode valueSyntax) =>
            valueSyntax switch
            {
                NullValueNode => null,
                FloatValueNode floatValue => floatValue.ToDouble(),
                IntValueNode intValue => intValue.ToDouble(),
                _ => throw new SerializationException($"{Name} cannot parse {valueSyntax.Kind}.", this)
            };

        public override IValueNode ParseValue(object? runtimeValue) =>
            runtimeValue switch
            {
                null => NullValueNode.Default,
                double value => ParseValue(value),
                _ => throw new SerializationException($"{Name} cannot parse {runtimeValue.GetType().Name}.", this)
            };

        public override IValueNode ParseResult(object? resultValue) =>
            resultValue switch
            {
                int value => ParseValue((double)value),
                long value => ParseValue((double)value),
                _ => ParseValue(resultValue)
            };

        /// <summary>
        /// Wraps a double as a GraphQL float literal node.
        /// </summary>
        private static FloatValueNode ParseValue(double runtimeValue) =>
            new FloatValueNode(runtimeValue);
    }
}
