/*
 * Receives hooks for login, lobby init, game table init and a shown popup.
 */
namespace lorvinor.serverpopup.myname
{
    public interface IMyNamePopupService : haxe.lang.IHxObject
    {
        void onLogin();

        void onLobbyInit();

        void onGameTableInit();

        void onPopupShown();
    }
}
