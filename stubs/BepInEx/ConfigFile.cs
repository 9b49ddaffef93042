// Plain stand-in for the BepInEx mod loader, but its ConfigFile really reads and writes the .cfg
// file: "[Section]" lines, "## description" lines and "Key = value" lines.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        readonly Dictionary<(string Section, string Key), string> values = new();
        readonly Dictionary<(string Section, string Key), string> descriptions = new();
        readonly string configPath;

        /// <summary>
        /// Reads the file when it is there; it is written on the first Bind.
        /// </summary>
        public ConfigFile(string configPath)
        {
            this.configPath = configPath;
            if (!File.Exists(configPath))
                return;
            string section = "";
            foreach (string raw in File.ReadAllLines(configPath))
            {
                string line = raw.Trim();
                if (line.StartsWith('[') && line.EndsWith(']'))
                    section = line[1..^1].Trim();
                else if (!line.StartsWith('#') && line.IndexOf('=') is int equals and > 0)
                    values[(section, line[..equals].Trim())] = line[(equals + 1)..].Trim();
            }
        }

        /// <summary>
        /// The entry's Value is the one in the file when the file holds the key, else the default.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            T value = defaultValue;
            var converter = TypeDescriptor.GetConverter(typeof(T));
            if (values.TryGetValue((section, key), out string text))
            {
                try
                {
                    value = (T)converter.ConvertFromString(null, CultureInfo.InvariantCulture, text);
                }
                catch (Exception e) when (e is FormatException || e.InnerException is FormatException)
                {
                    // A value that doesn't parse leaves the default, which the file then gets back.
                }
            }
            values[(section, key)] = converter.ConvertToString(null, CultureInfo.InvariantCulture, value);
            descriptions[(section, key)] = description;
            Save();
            return new ConfigEntry<T>(value);
        }

        void Save()
        {
            var text = new StringBuilder();
            foreach (var group in values.GroupBy(v => v.Key.Section))
            {
                text.AppendLine($"[{group.Key}]").AppendLine();
                foreach (var entry in group)
                {
                    if (descriptions.TryGetValue(entry.Key, out string description))
                        text.AppendLine("## " + description);
                    text.AppendLine($"{entry.Key.Key} = {entry.Value}").AppendLine();
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(configPath)));
            File.WriteAllText(configPath, text.ToString());
        }
    }

    public class ConfigEntry<T>
    {
        internal ConfigEntry(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
