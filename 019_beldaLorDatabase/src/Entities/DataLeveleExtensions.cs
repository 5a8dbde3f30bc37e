using System;

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// Extension methods for <see cref="DataLevel"/>.
    /// </summary>
    public static class DataLeveleExtensions
    {
        /// <summary>
        /// Converts a token passed via URL to it's DataLevel representation
        /// </summary>
        /// <param name="name">
        /// The name of the data level. This can be the os string representation of the desired <see cref="DataLevel"/> 
        /// or the string property of them <see cref="DataLevel"/>
        /// </param>
        /// <returns>Converted <see cref="DataLevel"/></returns>
        public static DataLevel ToDataLevel(this string name)
        {
            // Matching ignores case, so "master" and "MASTER" give the same level. Enum.TryParse
            // also accepts numeric strings, so a number parses even when no member has that value.
            if (Enum.TryParse(name, true, out DataLevel level))
            {
                return level;
            }
            else
            {
                // Unlike ToDatasourceType, an unknown name throws instead of falling back to a
                // default.
                throw new ArgumentException("Unknown data level name: " + name);
            }
        }
    }
}
