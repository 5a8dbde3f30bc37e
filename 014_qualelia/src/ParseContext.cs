/*
 * Holds the state of one parse: source text, parser tables, the ANTLR parse tree and the collector
 * and map of parse items.
 */
using System;
using NodaTime;
namespace qualelia.Computations;

public sealed partial class ParseContext
{
    readonly String text;
    readonly ParserTables tables;
    readonly ParseItemCollector collector
      ;
    readonly ParseItemMap itemMap
      ;
    /// <summary>
    /// The tree is fixed for the life of this context, so each new text needs a new context.
    /// </summary>
    readonly Antlr4.Runtime.Tree.IParseTree tree
      ;
    ParseItemCollector Collector => collector;
    ParseItemMap ItemMap => this.itemMap;
    Antlr4.Runtime.Tree.IParseTree Tree => this.tree;
    ComputationParser Parser => parser;
    String Text => text;
    ParserTables Tables => tables;
    ComputationLexer Lexer => lexer;
}
