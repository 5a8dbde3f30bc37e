using System;
using System.CodeDom.Compiler;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
namespace qualelia.Computations;

[GeneratedCode("ANTLR", "4.13.1")]
[CLSCompliant(false)]
public partial class ComputationLexer : Lexer
{
    public override int[] SerializedAtn { get { return _serializedATN; } }

    public override string[] ModeNames { get { return modeNames; } }

    [NotNull]
    public override IVocabulary Vocabulary { get { return DefaultVocabulary; } }

    public override string[] RuleNames { get { return ruleNames; } }

    public override string[] ChannelNames { get { return channelNames; } }

    public override string GrammarFileName { get { return "Computation.g4"; } }
}
