/*
 * Names the OldEntities filter operators that the GetOldFilter methods choose from; JSON carries
 * the operator name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FilterOperator
    {
        TimeRange,
        NumRange,
        MultiContains,
        StrInlist,
        NumMultiRange,
        BoolEquals,
        FileSelector,
        EventSelector,
        ReferenceSignalSelector,
        WorkShift,
        Or
    }
}
