/*
 * Supplies the app's dynamic configuration JSON. Load and LoadDefault return the text embedded in
 * this assembly, while Save writes a given string to a file in RootDirectory.
 */
using System.IO;
using System.Reflection;
using Poker.Mobile.Infra.Storage;

namespace Poker.Mobile.Infra.DynamicConfig
{
    public static class DynamicConfigProvider
    {
        /// <summary>
        /// Must be assigned before Save is called; loading does not use it.
        /// </summary>
        public static IDirectory RootDirectory;
        private const string CONFIG_FILE_NAME = "dynamic_config.json";

        public static string Load()
        {
            return LoadDefault();
        }

        public static string LoadDefault()
        {
            // Reads the embedded resource under this fixed name. If the resource is absent, the
            // stream is null and the StreamReader constructor throws.
            using (var reader = new StreamReader(typeof(DynamicConfigProvider).GetTypeInfo().Assembly.GetManifestResourceStream("Poker.Mobile.Infra.DynamicConfig.DefaultConfig.json")))
            {
                return reader.ReadToEnd();
            }
        }

        public static void Save(string configStr)
        {
            using (var stream = RootDirectory.File(CONFIG_FILE_NAME).Open(XFileMode.Write))
            {
                var writer = new StreamWriter(stream);
                // Writes from the start of the file, and WriteLine adds a trailing newline after
                // the JSON.
                writer.BaseStream.Seek(0, SeekOrigin.Begin);
                writer.WriteLine(configStr);
                writer.Flush();
            }
        }
    }
}
