// Stand-in for Xam.Plugins.Settings (Plugin.Settings), which no registry here serves.
// A key/value store persisted to a file, so a second start sees what the first one saved.
// The file is $POS_SETTINGS_FILE, else pos-settings.txt in the working directory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        bool GetValueOrDefault(string key, bool defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        long GetValueOrDefault(string key, long defaultValue);
        decimal GetValueOrDefault(string key, decimal defaultValue);
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, bool value);
        bool AddOrUpdateValue(string key, int value);
        bool AddOrUpdateValue(string key, long value);
        bool AddOrUpdateValue(string key, decimal value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        private static readonly Lazy<ISettings> current = new Lazy<ISettings>(() =>
            new FileSettings(Environment.GetEnvironmentVariable("POS_SETTINGS_FILE") ?? "pos-settings.txt"));

        /// <summary>
        /// Values live in a text file named on first use, where the library keeps them in each
        /// platform's own preferences store (such as SharedPreferences on Android or NSUserDefaults
        /// on iOS).
        /// </summary>
        public static ISettings Current => current.Value;
    }

    /// <summary>Settings kept one "key=value" a line (value escaped), rewritten on every change.</summary>
    public class FileSettings : ISettings
    {
        private readonly string path;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly object gate = new object();

        public FileSettings(string path)
        {
            this.path = Path.GetFullPath(path);
            if (File.Exists(this.path))
                foreach (var line in File.ReadAllLines(this.path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0) values[Uri.UnescapeDataString(line.Substring(0, eq))] = Uri.UnescapeDataString(line.Substring(eq + 1));
                }
        }

        private T Get<T>(string key, T defaultValue, Func<string, T> parse)
        {
            lock (gate)
                return values.TryGetValue(key, out var text) ? parse(text) : defaultValue;
        }

        private bool Set(string key, string value)
        {
            lock (gate)
            {
                if (values.TryGetValue(key, out var old) && old == value) return false;
                values[key] = value;
                Save();
                return true;
            }
        }

        private void Save()
        {
            File.WriteAllLines(path, values.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value ?? "")));
        }

        public string GetValueOrDefault(string key, string defaultValue) => Get(key, defaultValue, s => s);
        public bool GetValueOrDefault(string key, bool defaultValue) => Get(key, defaultValue, bool.Parse);
        public int GetValueOrDefault(string key, int defaultValue) => Get(key, defaultValue, s => int.Parse(s, CultureInfo.InvariantCulture));
        public long GetValueOrDefault(string key, long defaultValue) => Get(key, defaultValue, s => long.Parse(s, CultureInfo.InvariantCulture));
        public decimal GetValueOrDefault(string key, decimal defaultValue) => Get(key, defaultValue, s => decimal.Parse(s, CultureInfo.InvariantCulture));

        public bool AddOrUpdateValue(string key, string value) => Set(key, value);
        public bool AddOrUpdateValue(string key, bool value) => Set(key, value.ToString());
        public bool AddOrUpdateValue(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
        public bool AddOrUpdateValue(string key, long value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
        public bool AddOrUpdateValue(string key, decimal value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
    }
}
