/*
 * Exception tying a message to a piece of text with a line and column position.
 */
namespace qualelia.Computations
{
    public sealed class SourceSpan : ComputeException
    {
        readonly string text;
        readonly int column;
        readonly int line;

        public int Line
        {
            get
            {
                return line;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
        }

        public int Column
        {
            get
            {
                return column;
            }
        }

        /// <summary>
        /// Parameters arrive as text, line, column while the fields are declared column before
        /// line; assignment goes by name, so Line and Column return exactly what was passed.
        /// </summary>
        public SourceSpan(string text, int line, int column, string message) : base(message)
        {
            this.text = text;
            this.line = line;
            this.column = column;
        }
    }
}
