/*
 * Datasource that reports DataLevel.Detail, as DatFileSet does, but pairs it with a
 * segment-specific reading mode instead of Default. Both answers are fixed per type, not per
 * instance.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class SegmentFileSet : Datasource
{
  #region Constructor

  public SegmentFileSet() : this(Guid.Empty, string.Empty)
  {
  }

  public SegmentFileSet(Guid id, string name) : base(id, SignalGroupItemDiscriminator.SegmentFileSet, name)
  {
  }

  #endregion Constructor

  #region Methods

  public override DataLevel GetDataLevel() => DataLevel.Detail;

  public override ReadingMode GetReadingMode() => ReadingMode.QualeliaSegmentData;

  #endregion Methods
}
