/*
 * Nullable boolean argument expression that can be rebound. ToVariable wraps this same instance in
 * a new BoolArgumentVariable, and ToConstant wraps it in a new BoolArgumentConstant.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class BoolArgument : Expression<bool?>, IEquatable<IExpression>, IDisposable, IExpression, IComputationElement, IValidatable, ICloneable, IArgument, IArgumentExpression, IArgument<bool?>
    {
        public IArgumentExpression ToVariable()
        {
            return new BoolArgumentVariable(this);
        }
        public IArgumentExpression ToConstant()
        {
            return new BoolArgumentConstant(this);
        }
    }
}
