/*
 * Names the kinds of setting: dashboard, dat download and pdc download.
 */
namespace beldaLor.Domain.Entities.Settings
{
    public enum SettingDiscriminator
    {
        DashboardSetting,
        DatDownloadSetting,
        PdcDownloadSetting,
    }
}
