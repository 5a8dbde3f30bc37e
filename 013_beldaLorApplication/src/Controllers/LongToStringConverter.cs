using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace beldaLor.Application.Controllers;

/// <summary>
/// Converts long values when Json serializing to string values.
/// </summary>
public class LongToStringConverter : JsonConverter
{
	/// <summary>
	/// Creates a new instance of the <see cref="LongToStringConverter"/> class.
	/// </summary>
	public LongToStringConverter() { }

	/// <summary>
	/// Takes a long, a nullable long and a list of longs (the fields it is put on are lists).
	/// </summary>
	public override bool CanConvert(Type objectType) =>
		objectType == typeof(long) || objectType == typeof(long?) ||
		typeof(IEnumerable<long>).IsAssignableFrom(objectType);

	public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
	{
		if (value is IEnumerable<long> values)
		{
			writer.WriteStartArray();
			foreach (var item in values)
			{
				writer.WriteValue(item.ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			writer.WriteEndArray();
		}
		else if (value is long number)
		{
			writer.WriteValue(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}
		else
		{
			writer.WriteNull();
		}
	}

	/// <summary>
	/// Reads back what <see cref="WriteJson"/> writes; numbers are taken as well as strings.
	/// </summary>
	public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
	{
		if (reader.TokenType == JsonToken.Null)
		{
			return null;
		}
		if (reader.TokenType == JsonToken.StartArray)
		{
			var values = new List<long>();
			while (reader.Read() && reader.TokenType != JsonToken.EndArray)
			{
				values.Add(Convert.ToInt64(reader.Value, System.Globalization.CultureInfo.InvariantCulture));
			}
			return objectType.IsArray ? values.ToArray() : values;
		}
		return Convert.ToInt64(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
	}
}
