using System;
using Newtonsoft.Json;

// The other half of RoundingJsonConverter: writes floating-point numbers rounded to its digits.
public partial class RoundingJsonConverter
{
    public RoundingJsonConverter(int digits, MidpointRounding mode)
    {
        this.digits = digits;
        this.mode = mode;
    }

    public override bool CanConvert(Type objectType) =>
        objectType == typeof(double) || objectType == typeof(double?) || objectType == typeof(float) || objectType == typeof(float?);

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        if (value == null)
            writer.WriteNull();
        else
            writer.WriteValue(Convert.ToDouble(value).RoundToDigitsWithMode(digits, mode));
    }
}
