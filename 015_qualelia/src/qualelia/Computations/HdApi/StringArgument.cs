/*
 * String argument expression that can be rebound. ToVariable wraps this same instance in a new
 * StringArgumentVariable, and ToConstant wraps it in a new StringArgumentConstant.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class StringArgument : Expression<string>, IEquatable<IExpression>, IDisposable, IExpression, IComputationElement, IValidatable, ICloneable, IArgument, IArgumentExpression, IArgument<string>
    {
        public IArgumentExpression ToVariable()
        {
            return new StringArgumentVariable(this);
        }
        public IArgumentExpression ToConstant()
        {
            return new StringArgumentConstant(this);
        }
    }
}
