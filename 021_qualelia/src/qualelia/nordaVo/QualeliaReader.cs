/*
 * Public contract for a file reader: Open a file by name, read header data (version, info fields,
 * start time), look up channels by ID or name or list them all along with the modules, then Close.
 * RawMode is marshalled as a one-byte bool for both get and set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace qualelia.nordaVo
{
	public interface QualeliaReader
	{
		string GetVersion();

		void Open(string fileName);

		void Close();

		System.Collections.Generic.IDictionary<string, string> InfoFields { get; }
		
		System.DateTime StartTime { get; }

		[return: MarshalAs(UnmanagedType.I1)] bool RawMode { [return: MarshalAs(UnmanagedType.I1)] get; [param: MarshalAs(UnmanagedType.I1)] set; }

		QualeliaChannelReader QueryChannelByID(ChannelID id);

		QualeliaChannelReader QueryChannelByName(string name);

		IList<QualeliaChannelReader> Channels{get;}

		IDictionary<int, QualeliaModuleReader> Modules { get; }

	}
	
	enum ParseState {FirstModuleNr, NextModuleNr, FirstSignalNr, NextSignalNr, FirstSubSignalNr, NextSubSignalNr}
}
