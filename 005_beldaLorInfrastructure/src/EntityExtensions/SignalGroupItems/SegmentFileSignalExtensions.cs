/*
 * Copies a segment file signal's signal fields, its Key and its ChannelNr onto the tracked entity.
 * The casts read and write the Key declared on SignalGroupItem, which the base chain has already
 * copied once.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class SegmentFileSignalExtensions
    {
        public static void Update(this SegmentFileSignal entity, BeldaLorDbContext beldaLorDbContext, SegmentFileSignal segmentFileSignal,
            IDictionary<Guid, Entity> entityMap)
        {
            SignalExtensions.Update(entity, beldaLorDbContext, segmentFileSignal, entityMap);
            ((SignalGroupItem)entity).Key = ((SignalGroupItem)segmentFileSignal).Key;
            entity.ChannelNr = segmentFileSignal.ChannelNr;
        }
    }
}
