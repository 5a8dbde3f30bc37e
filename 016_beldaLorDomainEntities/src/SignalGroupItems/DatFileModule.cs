/*
 * Signal group for one module, carrying the ModuleNumber given at construction. DatFileSignal
 * keeps a ModuleNumber field of its own and holds no reference to this type.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileModule : SignalGroup
{
  #region Properties

  public int ModuleNumber { get; set; }
  #endregion Properties

  #region Constructors

  public DatFileModule() : this(Guid.Empty, string.Empty, string.Empty, 0)
  {
  }

  public DatFileModule(Guid id, string name, string syncKey, int moduleNumber) : 
    base(id, SignalGroupItemDiscriminator.DatFileModule, name, syncKey)
  {
    ModuleNumber = moduleNumber;
  }

  #endregion Constructors
}
