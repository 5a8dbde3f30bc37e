/*
 * Download setting tagged DatDownloadSetting. It adds no state beyond what DownloadSetting holds.
 */
namespace beldaLor.Domain.Entities.Settings;

public sealed class DatDownloadSetting : DownloadSetting
{
  #region Constructor

  public DatDownloadSetting() : this(Guid.Empty, 0)
  {
  }

  public DatDownloadSetting(Guid id, int userId) : base(id, SettingDiscriminator.DatDownloadSetting, userId)
  {
  }

  #endregion Constructor
}
