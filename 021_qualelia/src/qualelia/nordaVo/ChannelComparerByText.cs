/*
 * Orders channel readers by Name using string.CompareTo, which is a culture-sensitive comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace qualelia.nordaVo
{
	internal class ChannelComparerByText : IComparer<QualeliaChannelReader>
	{
		public virtual int Compare(qualelia.nordaVo.QualeliaChannelReader x, qualelia.nordaVo.QualeliaChannelReader y)
		{
			return x.Name.CompareTo(y.Name);
		}
	}
}
