namespace FenvoBex.TruNav.Client
{
    using System;

    /// <summary>
    /// This class parses the input string separated by delimiter ','.
    /// </summary>
    internal class CsvParser
    {
        private char[] Delimiters = new[] { ',' };
        private string[] _tokens;

        /// <summary>
        /// Initializes a new instance of the <see cref="CsvParser"/> class.
        /// </summary>
        /// <param name="str">Input string</param>
        public CsvParser(string str)
        {
            // Only the whole line is trimmed, so "a , b" gives "a " and " b". Empty entries from
            // ",," are dropped, but " " is kept. A null input throws, and an empty one gives an
            // empty array.
            _tokens = str.Trim().Split(this.Delimiters, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Gets set the value for tokens
        /// </summary>
        public string[] Tokens
        {
            get
            {
                return _tokens;
            }

            set
            {
                _tokens = value;
            }
        }
    }
}
