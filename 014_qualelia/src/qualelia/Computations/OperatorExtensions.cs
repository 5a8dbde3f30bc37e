/*
 * Extension methods that build binary expression nodes from two operands, returning a new
 * OrderedNode, PairNode or PairSeries without evaluating anything. The first five fix the element
 * type to double; the generic ones take T from whichever operand is typed.
 */
namespace qualelia.Computations
{
    public static class OperatorExtensions
    {
        /// <summary>
        /// The double right operand goes to the OrderedNode&lt;double&gt; constructor as is, so
        /// x.Multiply(2.0) yields new OrderedNode&lt;double&gt;(x, 2.0).
        /// </summary>
        public static OrderedNode<double> Multiply(this IExpression left, double right) => new OrderedNode<double>(left, right);
        public static PairNode<double> Add(this IExpression left, IExpression right) => new PairNode<double>(left, right);
        public static PairSeries<double> Scale(this IExpression left, IExpression right) => new PairSeries<double>(left, right);
        public static PairNode<double> Divide(this IExpression left, double right) => new PairNode<double>(left, right);
        public static OrderedNode<double> Modulo(this IExpression left, IExpression right) => new OrderedNode<double>(left, right);

        /// <summary>
        /// Both operands must be ITypedExpression&lt;T&gt; with the same T, which the compiler
        /// infers from them.
        /// </summary>
        public static PairNode<T> Subtract<T>(this ITypedExpression<T> left, ITypedExpression<T> right) => new PairNode<T>(left, right);
        /// <summary>
        /// T is inferred from right alone here; left may be any IExpression.
        /// </summary>
        public static PairSeries<T> AddScalar<T>(this IExpression left, ITypedExpression<T> right) => new PairSeries<T>(left, right);
        public static PairSeries<T> AddReversed<T>(this ITypedExpression<T> left, IExpression right) => new PairSeries<T>(left, right);
        public static PairNode<T> Negate<T>(this IExpression left, ITypedExpression<T> right) => new PairNode<T>(left, right);
        public static OrderedNode<T> Power<T>(this ITypedExpression<T> left, ITypedExpression<T> right) => new OrderedNode<T>(left, right);
        public static PairNode<T> Offset<T>(this ITypedExpression<T> left, IExpression right) => new PairNode<T>(left, right);
        public static OrderedNode<T> Shift<T>(this ITypedExpression<T> left, IExpression right) => new OrderedNode<T>(left, right);
    }
}
