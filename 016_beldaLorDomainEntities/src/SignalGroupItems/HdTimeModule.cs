/*
 * Signal group carrying the ModuleNumber set at construction. It has the same shape as
 * DatFileModule with a different discriminator, and the parameterless constructor uses module 0.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdTimeModule : SignalGroup
{
  #region Properties

  public int ModuleNumber { get; set; }
  #endregion Properties

  #region Constructors

  public HdTimeModule() : this(Guid.Empty, string.Empty, string.Empty, 0)
  {
  }

  public HdTimeModule(Guid id, string name, string syncKey, int moduleNumber) :
    base(id, SignalGroupItemDiscriminator.HdTimeModule, name, syncKey)
  {
    ModuleNumber = moduleNumber;
  }

  #endregion Constructors
}
