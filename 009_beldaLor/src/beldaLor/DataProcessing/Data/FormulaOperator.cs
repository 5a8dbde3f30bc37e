/*
 * Lists the operators a formula can use: comparisons, arithmetic, tolerance bands, aggregate
 * statistics and inversion, each with a fixed numeric value. The StringEnumConverter attribute
 * makes Newtonsoft.Json write and read them by member name rather than number, so renaming a
 * member changes the JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.DataProcessing.Data
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FormulaOperator
    {
        Greater = 0,
        Less = 1,
        Above = 2,
        Below = 3,
        NotEqual = 4,
        Equal = 5,
        Plus = 6,
        Minus = 7,
        Multiply = 8,
        Divide = 9,
        ToleranceBand5 = 10,
        ToleranceBand10 = 11,
        ToleranceBand1Sigma = 12,
        ToleranceBand2Sigma = 13,
        ToleranceBand3Sigma = 14,
        Avg = 15,
        Min = 16,
        Max = 17,
        StdDev = 18,
        Median = 19,
        Count = 20,
        Inverse = 21,
    }
}
