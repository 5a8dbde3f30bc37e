/*
 * Abstract base for every signal kind, adding an x type, a data type and display details to
 * SignalGroupItem. A new signal starts Active and not Updatable. Unit, decimal places, colour and
 * both comments stay null until set.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public abstract class Signal : SignalGroupItem
{
  #region Constructor

  public Signal(Guid id, SignalGroupItemDiscriminator signalGroupItemDiscriminator, string name, string syncKey, XType xType, DataType dataType) :
    base(id, signalGroupItemDiscriminator, name, syncKey)
  {
    XType = xType;
    DataType = dataType;
    Active = true;
    Updatable = false;
  }

  #endregion Constructor

  #region Properties

  public XType XType { get; set; }
  public DataType DataType { get; set; }
  public string? Unit { get; set; }
  public int? DecimalPlaces { get; set; }
  /// <summary>
  /// ColorId and Color form an id and navigation pair. Both are nullable, so a signal can have no
  /// colour.
  /// </summary>
  public Guid? ColorId { get; set; }
  public Color? Color { get; set; }
  public bool Active { get; set; }
  public string? Comment1 { get; set; }
  public string? Comment2 { get; set; }
  public bool Updatable { get; set; }

  #endregion Properties
}
