/*
 * Declares an empty static class; it defines no extension methods.
 */
namespace beldaLor.Computation.FileSystems;

public static class DirectoryInfoExtensions
{
}
