/*
 * Defines two attributes, allowed only on the assembly and, by the AttributeUsage default, once
 * each, that store one constructor string as a read-only property for lookup by reflection.
 */
namespace System.Reflection
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class AssemblyCommitDateAttribute : Attribute
    {
        public string CommitDate { get; }

        public AssemblyCommitDateAttribute(string commitDate)
        {
            this.CommitDate = commitDate;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class AssemblyCommitHashAttribute : Attribute
    {
        public string CommitHash { get; }

        public AssemblyCommitHashAttribute(string commitHash)
        {
            this.CommitHash = commitHash;
        }
    }
}
