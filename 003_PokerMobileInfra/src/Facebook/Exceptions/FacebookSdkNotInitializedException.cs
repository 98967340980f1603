namespace Poker.Mobile.Infra.Facebook.Exceptions
{
    /// <summary>
    /// Thrown by Init when the SDK reports that it did not initialize (for instance with no app id).
    /// A FacebookException, so callers catching those handle it too.
    /// </summary>
    public class FacebookSdkNotInitializedException : FacebookException
    {
        public FacebookSdkNotInitializedException() : base("Facebook SDK is not initialized.")
        {
        }
    }
}
