[assembly: global::Android.Runtime.ResourceDesigner("Poker.Mobile.Infra.Android.Resource", IsApplication = false)]

namespace Poker.Mobile.Infra.Android
{
    /// <summary>
    /// Ids of the resources under Resources/ (drawable, layout, raw and the view ids in the
    /// layouts). Code also finds them by name through Resources.GetIdentifier.
    /// </summary>
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int Icon = 2130837504;
            public const int Icon_bw = 2130837505;
        }

        public partial class Id
        {
            public const int app_icon = 2131165184;
            public const int background = 2131165185;
            public const int message = 2131165186;
            public const int title = 2131165187;
        }

        public partial class Layout
        {
            public const int custom_push_notification = 2130903040;
            public const int custom_push_notification_big = 2130903041;
        }

        public partial class Raw
        {
            public const int push_general = 2131034112;
        }
    }
}
