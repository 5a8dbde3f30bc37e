/*
 * Per-user settings for one dashboard, keyed by UserId and DashboardId. A new instance gets a
 * 30-second AutoRefreshSeconds value, while AutoRefresh starts false as the bool default.
 */
using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Domain.Entities.Settings;

public sealed class DashboardSetting : Setting
{
  #region Constructor

  public DashboardSetting() : this(Guid.Empty, 0, Guid.Empty)
  {
  }

  public DashboardSetting(Guid id, int userId, Guid dashboardId) : 
    base(id, SettingDiscriminator.DashboardSetting, userId)
  {
    DashboardId = dashboardId;
    AutoRefreshSeconds = 30;
  }

  #endregion Constructor

  #region Properties

  public Guid DashboardId { get; set; }

  public Dashboard Dashboard { get; set; }
  public bool AutoRefresh { get; set; }
  public int AutoRefreshSeconds { get; set; }

  #endregion Properties
}
