// Written for this launcher from its callers and from BoolWord, IniSection and IniSetting beside it:
// the library these files come from is not served by the package registry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SoftCircuits.IniFileParser
{
    /// <summary>
    /// Reads and writes an ini file of sections and name=value settings
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, IniSection> Sections;
        private readonly StringComparer Comparer;

        /// <summary>
        /// Words read and written for boolean values; the first word of each value is the one written
        /// </summary>
        private static readonly BoolWord[] BoolWords =
        {
            new BoolWord("true", true),
            new BoolWord("false", false),
            new BoolWord("yes", true),
            new BoolWord("no", false),
            new BoolWord("on", true),
            new BoolWord("off", false),
            new BoolWord("1", true),
            new BoolWord("0", false),
        };

        /// <summary>
        /// Constructs a new instance
        /// </summary>
        /// <param name="comparer">Comparer used for section and setting names; ignores case when null</param>
        public IniFile(StringComparer comparer = null)
        {
            Comparer = comparer ?? StringComparer.OrdinalIgnoreCase;
            Sections = new Dictionary<string, IniSection>(Comparer);
        }

        /// <summary>
        /// Replaces the contents of this instance with the sections and settings of the given file
        /// </summary>
        public void Load(string filename)
        {
            Sections.Clear();
            IniSection section = GetSection(string.Empty, true);
            foreach (string fileLine in File.ReadAllLines(filename))
            {
                string line = fileLine.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;

                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    section = GetSection(line.Substring(1, line.Length - 2).Trim(), true);
                    continue;
                }

                int pos = line.IndexOf('=');
                string name = (pos < 0 ? line : line.Substring(0, pos)).Trim();
                section[name] = new IniSetting { Name = name, Value = pos < 0 ? string.Empty : line.Substring(pos + 1).Trim() };
            }
        }

        /// <summary>
        /// Writes all sections and settings to the given file
        /// </summary>
        public void Save(string filename)
        {
            using (StreamWriter writer = new StreamWriter(filename))
            {
                foreach (IniSection section in Sections.Values.Where(s => s.Count > 0))
                {
                    if (section.Name.Length > 0)
                        writer.WriteLine($"[{section.Name}]");
                    foreach (IniSetting setting in section.Values)
                        writer.WriteLine(setting.ToString());
                    writer.WriteLine();
                }
            }
        }

        /// <summary>
        /// Returns the value of a setting, or defaultValue when the section or the setting is missing
        /// </summary>
        public string GetSetting(string section, string setting, string defaultValue = null)
        {
            IniSection iniSection = GetSection(section, false);
            if (iniSection != null && iniSection.TryGetValue(setting, out IniSetting iniSetting))
                return iniSetting.Value;
            return defaultValue;
        }

        /// <summary>
        /// Returns a setting read as a boolean word, or defaultValue when it is missing or no such word
        /// </summary>
        public bool GetSetting(string section, string setting, bool defaultValue)
        {
            string value = GetSetting(section, setting, null);
            BoolWord word = BoolWords.FirstOrDefault(w => string.Equals(w.Word, value?.Trim(), StringComparison.OrdinalIgnoreCase));
            return word != null ? word.Value : defaultValue;
        }

        /// <summary>
        /// Sets a setting, adding its section when missing
        /// </summary>
        public void SetSetting(string section, string setting, string value)
        {
            GetSection(section, true)[setting] = new IniSetting { Name = setting, Value = value ?? string.Empty };
        }

        /// <summary>
        /// Sets a setting to the boolean word of the value
        /// </summary>
        public void SetSetting(string section, string setting, bool value)
        {
            SetSetting(section, setting, BoolWords.First(w => w.Value == value).Word);
        }

        private IniSection GetSection(string section, bool create)
        {
            if (!Sections.TryGetValue(section, out IniSection iniSection) && create)
            {
                iniSection = new IniSection(section, Comparer);
                Sections.Add(section, iniSection);
            }
            return iniSection;
        }
    }
}
