/*
 * Builds the exceptions for an uninitialized segment index, corrupt channel data, failed
 * decryption and a wrong password. The last three create a new instance on every read.
 */
using System;

internal static partial class ErrorFactory
{
    internal static Exception UninitializedSegmentError { get => CreateError("SegmentIndex is not initialized."); }

    internal static InvalidOperationException CorruptChannelDataError => new("Error reading channel data; likely the file is corrupt.");

    internal static InvalidOperationException DecryptionError => new("Error decrypting the file; the password is incorrect or the file is corrupt.");

    internal static UnauthorizedAccessException InvalidPasswordError => new("Invalid password.");
}
