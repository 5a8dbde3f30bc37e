/*
 * Write-only Json.NET converter that holds a digit count and a midpoint mode; reading is disabled.
 */
using System;
using Newtonsoft.Json;

public partial class RoundingJsonConverter : JsonConverter
{
    private readonly int digits;
    private readonly MidpointRounding mode;

    public override bool CanRead => false;

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
        JsonSerializer serializer)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Defaults to AwayFromZero, so with Math.Round at 0 digits 2.5 goes to 3 instead of ToEven's
    /// 2.
    /// </summary>
    public RoundingJsonConverter(int digits) : this(digits, MidpointRounding.AwayFromZero) { }
}
