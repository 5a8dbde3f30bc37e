/*
 * Orders channel readers by comparing their ChannelID values with CompareTo, for sorting channels
 * by ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace qualelia.nordaVo
{
	internal class ChannelComparerById : IComparer<QualeliaChannelReader>
	{
		public virtual int Compare(qualelia.nordaVo.QualeliaChannelReader x, qualelia.nordaVo.QualeliaChannelReader y)
		{
			return x.GetID().CompareTo(y.GetID());
		}
	}
}
