/*
 * Sealed AbstractResolver subclass carrying a readonly MethodInfo that only its private Method
 * getter returns.
 */
using System.Reflection;

namespace qualelia.Computations
{
    public sealed class MethodInvokeNode<TNode, T> : AbstractResolver<TNode, T> where TNode : ITypedScoped<T>
    {
        readonly MethodInfo method;

        MethodInfo Method
        {
            get
            {
                return method;
            }
        }
    }
}
