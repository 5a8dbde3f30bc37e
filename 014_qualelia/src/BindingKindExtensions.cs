/*
 * Boolean tests for each ResultKind member, each true only for the one named value.
 */
using System;
namespace qualelia.Computations;

/// <summary>
/// Each method only compares with ==, so a kind outside these five makes them all false.
/// </summary>
public static class BindingKindExtensions
{
  public static Boolean IsStrict(
    this ResultKind kind) => kind == ResultKind.Strict;
  public static Boolean IsLoose(
    this ResultKind kind) => kind == ResultKind.Loose;
  public static Boolean IsDeferred(
    this ResultKind kind) => kind == ResultKind.Deferred;
  public static Boolean IsEager(
    this ResultKind kind) => kind == ResultKind.Eager;
  public static Boolean IsDefault(
    this ResultKind kind) => kind == ResultKind.Default;
}
