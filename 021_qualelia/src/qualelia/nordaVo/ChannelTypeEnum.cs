/*
 * Integer codes for channel sample types, with NotSupported at 1024 and Unknown at 2048, well
 * apart from the 0–10 range.
 */
using System;

namespace qualelia.nordaVo
{
	public enum ChannelTypeEnum:int 
	{
		NotSupported = 1024,
		NE_Double =10,
		NE_Int32 = 9,
		NE_Int16 = 8,
		NE_Real = 7,
		NE_Digital = 6,
		Double = 5,
		Int32 = 4,
		Int16 = 2,
		Real = 1,
		Digital = 0,
		Text = 3,
		Unknown = 2048
	}
}
