/*
 * Holds read-only lookups keyed by Type: a sequence of types, string aliases and FunctionGroup
 * values, plus an instance map from string to FunctionDefinition.
 */
using System;
using System.Collections.Frozen;
using System.Collections.Generic;

namespace beldaLor.Computation
{
    public sealed class AllowedFunctionMap
    {
        static readonly IEnumerable<Type> WhiteFunctionList;
        static readonly IReadOnlyDictionary<Type, string> FunctionAliasMap;
        static readonly IReadOnlyDictionary<Type, FunctionGroup> FunctionGroupMap;

        IReadOnlyDictionary<string, FunctionDefinition> FunctionDefinitionMap { get; }
    }
}
