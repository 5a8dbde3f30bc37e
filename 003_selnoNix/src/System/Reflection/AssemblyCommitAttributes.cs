/*
 * Declares two assembly-only attributes, each keeping the one string given to its constructor, so
 * a commit hash and date can be read back from the assembly through reflection.
 */
using System;
using System.Reflection;

namespace System.Reflection {
    /// <summary>
    /// AllowMultiple is left at its default of false, so an assembly can carry this attribute at
    /// most once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    internal sealed class AssemblyCommitHashAttribute : Attribute {
        public string CommitHash { get; }

        public AssemblyCommitHashAttribute(string commitHash) {
            CommitHash = commitHash;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    internal sealed class AssemblyCommitDateAttribute : Attribute {
        public string CommitDate { get; }

        public AssemblyCommitDateAttribute(string commitDate) {
            CommitDate = commitDate;
        }
    }
}
