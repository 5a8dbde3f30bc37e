using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
namespace qualelia.Computations;

[GeneratedCode("ANTLR", "4.13.1")]
[DebuggerNonUserCode]
[CLSCompliant(false)]
public class ChildVisitor<TResult> : AbstractParseTreeVisitor<TResult>, IComputationVisitor<TResult>
{
    public virtual TResult VisitFirst([NotNull] ComputationParser.StatementContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitSecond([NotNull] ComputationParser.ListContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitThird([NotNull] ComputationParser.PairContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitFourth([NotNull] ComputationParser.ItemContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitFifth([NotNull] ComputationParser.ChainContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitSixth([NotNull] ComputationParser.FactorListContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitSeventh([NotNull] ComputationParser.BlockContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitEighth([NotNull] ComputationParser.LiteralContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitNinth([NotNull] ComputationParser.CallContext context)
    {
        return VisitChildren(context);
    }

    public virtual TResult VisitTenth([NotNull] ComputationParser.TermContext context)
    {
        return VisitChildren(context);
    }
}
