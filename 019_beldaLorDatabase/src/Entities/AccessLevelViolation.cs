/*
 * An exception type with no members beyond those of Exception.
 */
namespace beldaLor.Database.Entities;

using System;

public class AccessLevelViolation : Exception
{
}
