/*
 * Checks that FilePerKeyValueStorage instances over one folder see the latest value put by any of
 * them, and that a key never put is not set. Writing a short value over a longer one shows that no
 * trace of the first is read back.
 */
using System.IO;
using Poker.Mobile.Infra.Serializers;
using Poker.Mobile.Infra.Settings;
using Poker.Mobile.Infra.Storage;
using Xunit;

namespace Tests.AndroidInfra
{
    [Collection("TaskUtils")]
    public class StorageTests
    {
        [Fact]
        public void KeyValueStorageKeepsTheLastValueAcrossInstances()
        {
            var folder = Path.Combine(Path.GetTempPath(), "kv-" + System.Guid.NewGuid().ToString("N"));
            new FilePerKeyValueStorage(new XDirectory(folder), new JsonObjectSerializer()).Put("nickname", "a rather long first nickname");
            new FilePerKeyValueStorage(new XDirectory(folder), new JsonObjectSerializer()).Put("nickname", "short");

            var storage = new FilePerKeyValueStorage(new XStorage().OpenDirectory(folder), new JsonObjectSerializer());

            Assert.True(storage.TryGet("nickname", out string nickname));
            Assert.Equal("short", nickname);
            Assert.False(storage.IsSet<string>("missing"));
        }
    }
}
