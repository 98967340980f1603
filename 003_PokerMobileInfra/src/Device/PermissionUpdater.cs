/*
 * Requests one Android runtime permission and runs a callback when the activity lifecycle reports
 * a result for this request code. UpdatePermissions subscribes to the lifecycle event before
 * issuing the request. The handler ignores other request codes and unsubscribes after the first
 * match, so the callback runs once whether or not the permission was granted.
 */
using Android;
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.Application;
using AndroidSupport = Android.Support.V4;
using System;

namespace Poker.Mobile.Infra.Device
{
    internal class PermissionUpdater
    {
        private const int PermissionRequestCode = 1;

        private readonly Action _callback;
        private readonly IActivityLifecycle<Result, Intent> _activityLifecycle;
        private readonly string[] _permissions;
        private readonly Activity _activity;

        public PermissionUpdater(Activity activity, IActivityLifecycle<Result, Intent> activityLifeCycle, string permission, Action callback)
        {
            _callback = callback;
            _activityLifecycle = activityLifeCycle;
            _permissions = new[] { permission };
            _activity = activity;
        }

        public void UpdatePermissions()
        {
            _activityLifecycle.PermissionsRequestResulted += HandlePermissionsResult;
            AndroidSupport.App.ActivityCompat.RequestPermissions(_activity, _permissions, PermissionRequestCode);
        }

        private void HandlePermissionsResult(int requestCode)
        {
            if (requestCode != PermissionRequestCode)
                return;

            _callback.Invoke();
            _activityLifecycle.PermissionsRequestResulted -= HandlePermissionsResult;
        }
    }  
}
