/*
 * Builds the device info twice over fresh host activities and waits for each to finish
 * initializing. It then checks that the ids exist, that they differ where they should, and that
 * they come out the same the second time, so they are made once and then kept.
 */
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Device;
using Xunit;

namespace Tests.AndroidInfra
{
    [Collection("TaskUtils")]
    public class DeviceInfoTests
    {
        private static async Task<IDeviceInfo> CreateInitialized()
        {
            var activity = new HostActivity();
            var deviceInfo = AndroidDeviceInfoFactory.Create(activity, activity, activity, activity.Intent, activity);
            // Continuations run asynchronously, so the awaiting test does not resume inside the
            // Initialize callback.
            var ready = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            deviceInfo.Initialize(() => ready.TrySetResult(true));
            // AppsFlyer reports ready on the game thread once its data is in (or it timed out).
            deviceInfo.AppsFlyerReady = true;
            // WaitAsync throws a TimeoutException if ready is not set within ten seconds.
            await ready.Task.WaitAsync(TimeSpan.FromSeconds(10));
            return deviceInfo;
        }

        [Fact]
        public async Task DeviceInfoMakesItsIdsOnceAndKeepsThem()
        {
            var first = await CreateInitialized();
            var second = await CreateInitialized();

            Assert.False(string.IsNullOrEmpty(first.Guid));
            Assert.NotEqual(first.Guid, first.AuthenticationGuid);
            // No serial number here, but a valid Android id: the udid is Android-id based.
            Assert.StartsWith(UdidType.AndroidIdBased, first.Udid);
            // Together with the prefix check above, this means the rest of the udid is exactly as
            // long as the Android id.
            Assert.Equal(UdidType.AndroidIdBased.Length + first.AndroidId.Length, first.Udid.Length);
            Assert.Equal(first.Guid, second.Guid);
            Assert.Equal(first.AuthenticationGuid, second.AuthenticationGuid);
            Assert.Equal(first.Udid, second.Udid);
            Assert.Equal(first.AndroidId, second.AndroidId);
        }
    }
}
