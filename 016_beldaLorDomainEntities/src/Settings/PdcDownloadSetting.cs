/*
 * Download setting that can reference a PdcConfiguration. Both the id and the navigation property
 * are nullable, so a setting can exist with no configuration selected.
 */
namespace beldaLor.Domain.Entities.Settings;

public sealed class PdcDownloadSetting : DownloadSetting
{
  #region Constructor

  public PdcDownloadSetting() : this(Guid.Empty, 0)
  {
  }

  public PdcDownloadSetting(Guid id, int userId) : base(id, SettingDiscriminator.PdcDownloadSetting, userId)
  {
  }

  #endregion Constructor

  #region Properties

  public Guid? PdcConfigurationId { get; set; }
  public PdcConfiguration? PdcConfiguration { get; set; }

  #endregion Properties
}
