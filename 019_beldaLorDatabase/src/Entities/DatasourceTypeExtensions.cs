using System;

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// Extension methods for <see cref="DatasourceType"/>.
    /// </summary>
    public static class DatasourceTypeExtensions
    {
        /// <summary>
        /// Returns the DataLevel, that the Datasource type in any case is able to provide
        /// </summary>
        public static DataLevel TopDataLevel(this DatasourceType type)
        {
            // The default branch throws, so a DatasourceType member without a case here fails
            // whenever TopDataLevel is called for it.
            switch (type)
            {
                case DatasourceType.Default:
                case DatasourceType.TimeSeries:
                case DatasourceType.HdServerEventStore:
                    return DataLevel.Master;

                case DatasourceType.HdServerTimeStore:
                    return DataLevel.Continuous;

                default:
                    throw new NotImplementedException($"{nameof(TopDataLevel)} does not support datasource type: {type}");
            }
        }

        public static DatasourceType ToDatasourceType(this string value)
        {
            // Null, empty or unknown input falls back to Default instead of throwing. Matching
            // ignores case.
            if(Enum.TryParse<DatasourceType>(value, true, out var res))
                return res;
            return DatasourceType.Default;
        }
    }
}
