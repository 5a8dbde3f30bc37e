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
}
