using System;
using System.IO;
using System.Runtime.CompilerServices;
using Poker.Mobile.Infra.Networking;

namespace Tests
{
    /// <summary>
    /// Set up once for the whole run, as MainActivity.OnCreate does before any game code: the app's
    /// documents folder (HOME) in a temp folder, and the shared logger that the game's log printer
    /// writes through.
    /// </summary>
    internal static class TestHost
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            var home = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("HOME", home);
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Poker.Mobile.Infra.Logs.Logger.Initialize(new SingleInstanceHttpClientProvider());
        }
    }
}
