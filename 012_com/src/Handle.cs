/*
 * Sequential struct packed to 4 bytes, holding an 8-byte Address and a 4-byte Flags, 12 bytes in
 * all; == and != both go through Equals.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 4)]
internal partial struct Handle : IEquatable<Handle>
{
	public ulong Address;
	public uint Flags;

	public static bool operator !=(Handle left, Handle right)
	{
		return !(left == right);
	}

	public static bool operator ==(Handle left, Handle right)
	{
		return left.Equals(right);
	}
}
