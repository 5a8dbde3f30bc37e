using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;

namespace beldaLor.Infrastructure
{
    /// <summary>
    /// Stores an array or value object as JSON text in one column. Two values are equal when their
    /// JSON is, so changes inside an array are seen by the change tracker.
    /// </summary>
    internal static class JsonConversionExtensions
    {
        public static PropertyBuilder<T> HasJsonConversion<T>(this PropertyBuilder<T> property, JsonSerializerSettings settings = null) where T : class
        {
            return property.HasConversion(
                v => JsonConvert.SerializeObject(v, settings),
                v => JsonConvert.DeserializeObject<T>(v, settings)!,
                new ValueComparer<T>(
                    (a, b) => JsonConvert.SerializeObject(a, settings) == JsonConvert.SerializeObject(b, settings),
                    v => JsonConvert.SerializeObject(v, settings).GetHashCode(),
                    v => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(v, settings), settings)!));
        }
    }
}
