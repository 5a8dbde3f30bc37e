/*
 * Abstract root of the settings hierarchy. Every setting records its discriminator and owning
 * UserId, both of which subclasses pass in through the protected constructor.
 */
namespace beldaLor.Domain.Entities.Settings;

public abstract class Setting : Entity
{
  #region Constructor

  protected Setting(Guid id, SettingDiscriminator settingDiscriminator, int userId) : base(id)
  {
    SettingDiscriminator = settingDiscriminator;
    UserId = userId;
  }

  #endregion Constructor

  #region Properties

  public SettingDiscriminator SettingDiscriminator { get; set; }
  public int UserId { get; set; }

  #endregion Properties
}
