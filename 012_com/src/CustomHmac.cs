/*
 * Derives from HMAC, reports HashSize from a stored field, and passes Key reads and writes
 * straight to the base implementation.
 */
using System;
using System.Security.Cryptography;

partial class CustomHmac : HMAC
{
    HashStateBase state;
    private readonly int hashSize;
    private readonly Func<HashStateBase> stateFactory;

    public override int HashSize => hashSize;

    public override byte[] Key
    {
        set
        {
            base.Key = value;
        }
        get => base.Key;
    }
}
