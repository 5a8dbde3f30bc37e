/*
 * Declaring this type lets the compiler accept init accessors and records on target frameworks
 * that lack it.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
