/*
 * Serializable argument bundle pairing an untyped project object with a progress reporter, both
 * stored as given.
 */
using System;

namespace qualelia
{
    [Serializable]
    public class XPactLoadProjectArgs
    {
        public object Project;
        public IXPactProgressReporter Progress;
        public XPactLoadProjectArgs(object project, IXPactProgressReporter progress)
        {
            this.Project = project;
            this.Progress = progress;
        }
    }
}
