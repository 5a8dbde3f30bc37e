/*
 * Exception type that carries only a message.
 */
using System;
namespace qualelia.Computations;

public class ComputeException :
  Exception
{
    public ComputeException(String message) : base(message)
    {
    }
}
