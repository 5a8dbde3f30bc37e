using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Unit system a user sees values in; stored as its name.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum UnitSystem
    {
        /// <summary>
        /// SI is the first member and the initial unit system for new users.
        /// </summary>
        SI,
        US
    }
}
