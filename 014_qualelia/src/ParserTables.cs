/*
 * Holds the inputs and lookup tables of an ANTLR parse: the parser and its token list, two int
 * sets, a nested state map, scan tables by name and a ParseTableSet. Each is exposed only through
 * a private getter.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed partial class ParserTables
{
	private readonly Antlr4.Runtime.Parser parser;
	private readonly System.Collections.Generic.IList<Antlr4.Runtime.IToken> tokens;
	private readonly System.Collections.Generic.ISet<int> primarySet;
	private readonly System.Collections.Generic.ISet<int> secondarySet;
	/// <summary>
	/// Two levels of int keys: the outer key selects an inner map whose int keys lead to sets of
	/// ints.
	/// </summary>
	private readonly System.Collections.Generic.IDictionary<int, System.Collections.Generic.IDictionary<int, System.Collections.Generic.ISet<int>>>
		stateMap;
	private readonly System.Collections.Generic.IDictionary<string, ScanTable>
		scanTables;
	/// <summary>
	/// Stored by value, but the dictionaries inside it are shared with any copy.
	/// </summary>
	private readonly ParseTableSet tableSet;

	private System.Collections.Generic.ISet<int> PrimarySet
	{
		get { return primarySet; }
	}

	private System.Collections.Generic.IDictionary<int, System.Collections.Generic.IDictionary<int, System.Collections.Generic.ISet<int>>> StateMap
	{
		get { return stateMap; }
	}

	private ParseTableSet TableSet
	{
		get { return tableSet; }
	}

	private System.Collections.Generic.ISet<int> SecondarySet
	{
		get { return secondarySet; }
	}

	private System.Collections.Generic.IList<Antlr4.Runtime.IToken> Tokens
	{
		get { return tokens; }
	}

	private Antlr4.Runtime.Parser Parser
	{
		get { return parser; }
	}

	private Antlr4.Runtime.Atn.ATN Atn
	{
		get { return na; }
	}

	private System.Collections.Generic.IDictionary<string, ScanTable> ScanTables
	{
		get { return scanTables; }
	}
}
