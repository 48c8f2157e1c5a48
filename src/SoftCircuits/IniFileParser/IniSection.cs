using System;
using System.Collections.Generic;

namespace SoftCircuits.IniFileParser
{
    /// <summary>
    /// An internal class used to represent a file section in memory
    /// </summary>
    internal class IniSection : Dictionary<string, IniSetting>
    {
        /// <summary>
        /// Returns the name of this section
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Constructs a new instance using the specified section name and key comparer
        /// </summary>
        /// <param name="name">Name of this section</param>
        /// <param name="comparer">Comparer used for setting names</param>
        public IniSection(string name, StringComparer comparer)
            : base(comparer)
        {
            // The comparer decides whether setting names that differ only in case refer to the
            // same entry in this section.
            Name = name;
        }
    }
}
