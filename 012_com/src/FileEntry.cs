/*
 * Extends ModuleBase with a file path, a writer object held in Reader, and a FileHeader value.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.IO.Compression;

internal partial class FileEntry : ModuleBase, IDisposable, IModuleSource
{
    private readonly string filePath;

    internal BaseFileWriter Reader;

    internal FileHeader Header { get; }
}
