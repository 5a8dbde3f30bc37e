/*
 * Base class for file writers that holds archive offsets, encryption and signature data, and a
 * text reader and memory buffer. Dispose just calls Close, so a using block closes the writer. The
 * signing and encryption hooks are virtual: here GetSignatureLength returns 0, while
 * WriteSignatureHeader and CreateEncryptionInfo throw NotSupportedException, so a derived class
 * must override them to use them.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal partial class BaseFileWriter : IDisposable
{
	private readonly ArchiveReader archive;
	private readonly long startOffset;
	private long currentOffset;
	private long endOffset;
	private protected readonly string fileName;
	private protected EncryptionInfo encryptionInfo;
	private protected SignatureInfo signatureInfo;
	private protected byte[] headerBytes;
	private protected byte[] signatureBytes;
	private TextReader reader;
	private MemoryStream buffer;
	private int bufferIndex;
	private List<byte> pendingBytes;
	private bool isOpen;

	public void Dispose()
	{
		this.Close();
	}

	private protected virtual void WriteSignatureHeader(byte[] header)
	{
		throw new NotSupportedException("Signed headers are only supported in norriZo.Writer version.");
	}

	public bool IsOpen
	{
		get { return isOpen; }
		// Only code inside this class can change IsOpen; callers can only read it.
		private set { isOpen = value; }
	}

	private protected virtual int GetSignatureLength()
	{
		return 0;
	}

	public virtual void CreateEncryptionInfo()
	{
		throw new NotSupportedException("Creating encryption info is only supported in norriZo.Writer version.");
	}
}
