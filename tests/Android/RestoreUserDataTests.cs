/*
 * Checks that RestoreUserDataLogic reads back, as a double, the long stored under "user_id" in
 * "c.pref", after TryRestorePlayerMode has given -1 on this device.
 */
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.PrevVersionSupport;
using Xunit;

namespace Tests.AndroidInfra
{
    [Collection("TaskUtils")]
    public class RestoreUserDataTests
    {
        [Fact]
        public void ReadsTheUserIdThatThePreviousVersionSaved()
        {
            Assert.Equal(-1, new RestoreUserDataLogic().TryRestorePlayerMode());

            // What the previous version left in its preferences file.
            Application.Context.GetSharedPreferences("c.pref", FileCreationMode.Private)
                .Edit().PutLong("user_id", 4200000123L).Apply();

            Assert.Equal(4200000123d, new RestoreUserDataLogic().TryRestoreUserId());
        }
    }
}
