/*
 * Strips spaces and tabs from a string and keeps every other character in its order.
 */
namespace qualelia.Utility
{
    public class StringHelper
    {
        public static string RemoveAllBlanks(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            char[] outputChars = new char[input.Length];
            int outputIdx = 0;
            foreach (char c in input)
            {
                if (c != ' ' && c != '\t')
                    outputChars[outputIdx++] = c;
            }
            // When nothing was removed the original instance is returned instead of a copy; null
            // and empty inputs also come back unchanged.
            if (outputIdx == outputChars.Length)
                return input;
            return new string(outputChars, 0, outputIdx);
        }
    }

}
