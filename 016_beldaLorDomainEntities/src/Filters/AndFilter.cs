/*
 * Composite filter node whose legacy conversion builds an OldEntities.Filter with only its
 * operator set. GetOldFilter does not read the child Filters list that this type inherits from
 * CompositeFilter.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.Filters;

public sealed class AndFilter : CompositeFilter
{
  #region Constructor

  public AndFilter() : this(Guid.Empty, FilterDiscriminator.XRangeFilter)
  {
  }

  public AndFilter(Guid id, FilterDiscriminator editableFilterDiscriminator) : base(id, FilterDiscriminator.AndFilter, editableFilterDiscriminator)
  {
  }

  #endregion Constructor

  #region Methods

  public override OldEntities.Filter GetOldFilter()
  {
    return new OldEntities.Filter { Operator = FilterOperator.Or };
  }

  #endregion Methods
}
