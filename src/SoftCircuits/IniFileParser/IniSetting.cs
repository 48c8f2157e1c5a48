namespace SoftCircuits.IniFileParser
{
    /// <summary>
    /// A class used to represent a key/value pair in memory
    /// </summary>
    public class IniSetting
    {
        /// <summary>
        /// Gets or sets the setting name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value of the setting
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Returns a string consisting of the name and the value of this setting, separated by an equal sign
        /// </summary>
        public override string ToString()
        {
            // A null name or value prints as empty, so a setting with no value prints as "Name=".
            return (Name ?? string.Empty) + "=" + (Value ?? string.Empty);
        }
    }
}
