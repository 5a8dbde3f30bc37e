/*
 * Extends ModuleBase with a section index, initially zero, and a cached pair of element and group
 * arrays.
 */
using System;

internal partial class FileSection : ModuleBase, IDisposable, IModuleSource
{
    uint sectionIndex = 0;
    (DataElement[], ElementGroup[]) cache;

    public void Dispose()
    {
    }
}
