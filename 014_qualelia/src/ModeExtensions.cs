/*
 * Boolean tests for the Shared and Exclusive cursor states.
 */
using System;
namespace qualelia.Computations;

public static class ModeExtensions
{
    public static Boolean IsShared(
      this CursorState2 state) => state == CursorState2.Shared;
    public static Boolean IsExclusive(
      this CursorState2 state) => state == CursorState2.Exclusive;
}
