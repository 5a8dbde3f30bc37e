/*
 * Abstract base for filters that hold child filters. Each instance starts with an empty Filters
 * list and keeps a second discriminator, EditableFilterDiscriminator, next to its own kind.
 */
namespace beldaLor.Domain.Entities.Filters;

public abstract class CompositeFilter : Filter
{
  #region Constructor

  public CompositeFilter(Guid id, FilterDiscriminator filterDiscriminator, FilterDiscriminator editableFilterDiscriminator) :
    base(id, filterDiscriminator)
  {
    EditableFilterDiscriminator = editableFilterDiscriminator;
    Filters = new List<Filter>();
  }

  #endregion Constructor

  #region Properties

  public FilterDiscriminator EditableFilterDiscriminator { get; set; }
  public IList<Filter> Filters { get; set; }

  #endregion Properties
}
