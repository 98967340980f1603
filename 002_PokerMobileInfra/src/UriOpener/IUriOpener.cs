/*
 * Opens a given URL, or the app's rate-us destination.
 */
namespace Poker.Mobile.Infra.UriOpener
{
    public interface IUriOpener
    {
        void Open(string url);
        void OpenRateUs();
    }
}
