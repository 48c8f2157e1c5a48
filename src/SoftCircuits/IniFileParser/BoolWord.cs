namespace SoftCircuits.IniFileParser
{
    /// <summary>
    /// A simple class which maps a word to a boolean value
    /// </summary>
    public class BoolWord
    {
        /// <summary>
        /// Gets or sets the word associated with the value
        /// </summary>
        public string Word { get; set; }

        /// <summary>
        /// Gets or sets the value corresponding to the word
        /// </summary>
        public bool Value { get; set; }

        /// <summary>
        /// Constructs a new class instance with the specified parameters
        /// </summary>
        /// <param name="word">Word for this value</param>
        /// <param name="value">Value for this word</param>
        public BoolWord(string word, bool value)
        {
            // Both values are stored exactly as given, and the word is not checked for null or
            // empty text.
            Word = word;
            Value = value;
        }
    }
}
