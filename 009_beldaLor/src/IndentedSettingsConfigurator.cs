/*
 * A SettingsConfigurator that changes only the Formatting of the given Json.NET settings, setting
 * it to indented output.
 */
using Newtonsoft.Json;

internal class IndentedSettingsConfigurator : SettingsConfigurator
{
    public IndentedSettingsConfigurator() { }
    public override void Configure(JsonSerializerSettings settings) => settings.Formatting = Formatting.Indented;
}
