/*
 * Abstract hook that lets subclasses adjust Json.NET serializer settings in place.
 */
using Newtonsoft.Json;

public abstract class SettingsConfigurator
{
    public abstract void Configure(JsonSerializerSettings settings);

    protected SettingsConfigurator() { }
}
