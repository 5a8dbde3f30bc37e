// Stand-in for the parts of .NET Framework remoting (System.Runtime.Remoting.dll) that part 023's
// contracts name on net10.0, where remoting does not exist. There is no remoting channel here, so
// these only let the contracts compile: OneWay marks a call that returns nothing to its caller,
// RemotingConfiguration stands for the remoting runtime that holds no configuration.
namespace System.Runtime.Remoting.Messaging
{
    /// <summary>Marks a remote method whose caller does not wait for it to finish.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class OneWayAttribute : Attribute
    {
    }
}

namespace System.Runtime.Remoting
{
    /// <summary>The remoting runtime's configuration; net10.0 has no remoting runtime.</summary>
    public static class RemotingConfiguration
    {
    }
}
