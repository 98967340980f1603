/*
 * Estimates the on-screen keyboard height as a fraction of the window's height.
 */
using Android.App;
using Android.Graphics;

namespace Poker.Mobile.Infra.Keyboard
{
    public class AndroidKeyboard : IKeyboard
    {
        private readonly Activity _activity;

        public AndroidKeyboard(Activity activity)
        {
            _activity = activity;
        }

        double IKeyboard.Height
        {
            get
            {
                Rect rect = new Rect();
                var activityView = _activity.Window.DecorView;
                activityView.GetWindowVisibleDisplayFrame(rect);
                // The part of the decor view below the visible frame counts as keyboard; for
                // example, height 2000 with visible bottom 1400 gives 0.3.
                return (double)(activityView.Height - rect.Bottom) / activityView.Height;
            }
        }
    }
}
