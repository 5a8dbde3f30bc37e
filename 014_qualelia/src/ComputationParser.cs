using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
namespace qualelia.Computations;

[GeneratedCode("ANTLR", "4.13.1")]
[CLSCompliant(false)]
public partial class ComputationParser : Parser
{
    public override int[] SerializedAtn { get { return _serializedATN; } }

    [NotNull]
    public override IVocabulary Vocabulary { get { return DefaultVocabulary; } }

    public override string[] RuleNames { get { return ruleNames; } }

    public override string GrammarFileName { get { return "Computation.g4"; } }

    public class StatementContext : ParserRuleContext
    {
        [DebuggerNonUserCode]
        public ITerminalNode[] Identifiers() { return GetTokens(ComputationParser.IDENTIFIER); }
        [DebuggerNonUserCode]
        public ITerminalNode Identifier(int i) { return GetToken(ComputationParser.IDENTIFIER, i); }
        [DebuggerNonUserCode]
        public ITerminalNode[] Marks() { return GetTokens(ComputationParser.MARK); }
        [DebuggerNonUserCode]
        public ITerminalNode Mark(int i) { return GetToken(ComputationParser.MARK, i); }
        [DebuggerNonUserCode]
        public BlockContext Block(int i) { return GetRuleContext<BlockContext>(i); }
        public StatementContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ITerminalNode[] SecondKeywords() { return GetTokens(8); }
        public override int RuleIndex { get { return 0; } }
        [DebuggerNonUserCode]
        public ITerminalNode[] FirstKeywords() { return GetTokens(7); }
        [DebuggerNonUserCode]
        public ITerminalNode ThirdKeyword(int i) { return GetToken(9, i); }
        [DebuggerNonUserCode]
        public ITerminalNode SecondKeyword(int i) { return GetToken(8, i); }
        [DebuggerNonUserCode]
        public BlockContext[] Blocks() { return GetRuleContexts<BlockContext>(); }
        [DebuggerNonUserCode]
        public ITerminalNode FirstKeyword(int i) { return GetToken(7, i); }
        [DebuggerNonUserCode]
        public ITerminalNode[] ThirdKeywords() { return GetTokens(9); }
        [DebuggerNonUserCode]
        public ITerminalNode End(int i) { return GetToken(ComputationParser.END, i); }
        [DebuggerNonUserCode]
        public ITerminalNode[] Ends() { return GetTokens(ComputationParser.END); }
    }

    public class BlockContext : ParserRuleContext
    {
        [DebuggerNonUserCode]
        public ITerminalNode[] Minuses() { return GetTokens(4); }
        public BlockContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ITerminalNode Plus(int i) { return GetToken(3, i); }
        [DebuggerNonUserCode]
        public TermContext Block(int i) { return GetRuleContext<TermContext>(i); }
        [DebuggerNonUserCode]
        public TermContext[] Blocks() { return GetRuleContexts<TermContext>(); }
        public override int RuleIndex { get { return 1; } }
        [DebuggerNonUserCode]
        public ITerminalNode[] Pluses() { return GetTokens(3); }
        [DebuggerNonUserCode]
        public ITerminalNode Minus(int i) { return GetToken(4, i); }
    }

    public class TermContext : ParserRuleContext
    {
        [DebuggerNonUserCode]
        public FactorListContext Term(int i) { return GetRuleContext<FactorListContext>(i); }
        [DebuggerNonUserCode]
        public ITerminalNode Slash(int i) { return GetToken(6, i); }
        [DebuggerNonUserCode]
        public ITerminalNode[] Slashes() { return GetTokens(6); }
        [DebuggerNonUserCode]
        public ITerminalNode Star(int i) { return GetToken(5, i); }
        public TermContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        public override int RuleIndex { get { return 2; } }
        [DebuggerNonUserCode]
        public ITerminalNode[] Stars() { return GetTokens(5); }
        [DebuggerNonUserCode]
        public FactorListContext[] Terms() { return GetRuleContexts<FactorListContext>(); }
    }

    public class FactorListContext : ParserRuleContext
    {
        public override int RuleIndex { get { return 3; } }
        [DebuggerNonUserCode]
        public ChainContext[] Factors() { return GetRuleContexts<ChainContext>(); }
        [DebuggerNonUserCode]
        public ITerminalNode[] Separators() { return GetTokens(ComputationParser.FACTOR_SEPARATOR); }
        public FactorListContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ChainContext Factor(int i) { return GetRuleContext<ChainContext>(i); }
        [DebuggerNonUserCode]
        public ITerminalNode Separator(int i) { return GetToken(ComputationParser.FACTOR_SEPARATOR, i); }
    }

    public class ChainContext : ParserRuleContext
    {
        [DebuggerNonUserCode]
        public ItemContext Chain() { return GetRuleContext<ItemContext>(0); }
        [DebuggerNonUserCode]
        public ITerminalNode Plus() { return GetToken(3, 0); }
        public override int RuleIndex { get { return 4; } }
        public ChainContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ChainContext Nested() { return GetRuleContext<ChainContext>(0); }
        [DebuggerNonUserCode]
        public ITerminalNode Minus() { return GetToken(4, 0); }
    }

    public class ItemContext : ParserRuleContext
    {
        public ItemContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ITerminalNode LeftParen() { return GetToken(1, 0); }
        [DebuggerNonUserCode]
        public LiteralContext Item() { return GetRuleContext<LiteralContext>(0); }
        [DebuggerNonUserCode]
        public ListContext List() { return GetRuleContext<ListContext>(0); }
        [DebuggerNonUserCode]
        public ITerminalNode RightParen() { return GetToken(2, 0); }
        [DebuggerNonUserCode]
        public PairContext Pair() { return GetRuleContext<PairContext>(0); }
        [DebuggerNonUserCode]
        public StatementContext Statement() { return GetRuleContext<StatementContext>(0); }
        public override int RuleIndex { get { return 5; } }
    }

    public class PairContext : ParserRuleContext
    {
        [DebuggerNonUserCode]
        public ITerminalNode[] Lists() { return GetTokens(ComputationParser.LIST); }
        [DebuggerNonUserCode]
        public ITerminalNode[] Pairs() { return GetTokens(ComputationParser.PAIR); }
        public override int RuleIndex { get { return 6; } }
        [DebuggerNonUserCode]
        public ITerminalNode Pair(int i) { return GetToken(ComputationParser.PAIR, i); }
        public PairContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ITerminalNode List(int i) { return GetToken(ComputationParser.LIST, i); }
    }

    public class ListContext : ParserRuleContext
    {
        [DebuggerNonUserCode]
        public CallContext Call() { return GetRuleContext<CallContext>(0); }
        [DebuggerNonUserCode]
        public ITerminalNode[] List() { return GetTokens(ComputationParser.LIST); }
        [DebuggerNonUserCode]
        public ITerminalNode Name(int i) { return GetToken(ComputationParser.NAME, i); }
        [DebuggerNonUserCode]
        public ITerminalNode[] Names() { return GetTokens(ComputationParser.NAME); }
        public ListContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ITerminalNode List(int i) { return GetToken(ComputationParser.LIST, i); }
        public override int RuleIndex { get { return 7; } }
    }

    public class CallContext : ParserRuleContext
    {
        [DebuggerNonUserCode]
        public StatementContext[] Arguments() { return GetRuleContexts<StatementContext>(); }
        [DebuggerNonUserCode]
        public ITerminalNode LeftParen() { return GetToken(1, 0); }
        [DebuggerNonUserCode]
        public ITerminalNode[] Separators() { return GetTokens(ComputationParser.SEPARATOR); }
        [DebuggerNonUserCode]
        public ITerminalNode Name() { return GetToken(ComputationParser.NAME, 0); }
        [DebuggerNonUserCode]
        public ITerminalNode Separator(int i) { return GetToken(ComputationParser.SEPARATOR, i); }
        [DebuggerNonUserCode]
        public StatementContext Argument(int i) { return GetRuleContext<StatementContext>(i); }
        public CallContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ITerminalNode RightParen() { return GetToken(2, 0); }
        public override int RuleIndex { get { return 8; } }
    }

    public class LiteralContext : ParserRuleContext
    {
        public override int RuleIndex { get { return 9; } }
        public LiteralContext(ParserRuleContext parent, int invokingState)
            : base(parent, invokingState)
        {
        }
        [DebuggerNonUserCode]
        public ITerminalNode Literal() { return GetToken(ComputationParser.LITERAL, 0); }
        [DebuggerNonUserCode]
        public ITerminalNode Value() { return GetToken(ComputationParser.VALUE, 0); }
    }
}
