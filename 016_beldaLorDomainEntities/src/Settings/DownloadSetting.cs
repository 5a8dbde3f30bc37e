/*
 * Abstract base for per-user download settings. It adds only AnalyzerViewMode, which every
 * subclass shares; each subclass chooses the discriminator.
 */
namespace beldaLor.Domain.Entities.Settings;

public abstract class DownloadSetting : Setting
{
  #region Constructor

  public DownloadSetting(Guid id, SettingDiscriminator settingDiscriminator, int userId) : base(id, settingDiscriminator, userId)
  {
  }

  #endregion Constructor

  #region Properties

  public ViewMode AnalyzerViewMode { get; set; }

  #endregion Properties
}
