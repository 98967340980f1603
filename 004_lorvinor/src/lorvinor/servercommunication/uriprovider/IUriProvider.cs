/*
 * Supplies base URLs for the game server, authentication, client data posting and many service
 * APIs, plus a config base URL. It also has a convertUrl method that maps one URL string to
 * another.
 */
namespace lorvinor.servercommunication.uriprovider
{
    public interface IUriProvider : haxe.lang.IHxObject
    {
        string getGameServerBaseUrl();

        string getAuthenticationUrl();

        string getPostClientDataUrl();

        string getTelraniaUserServiceBaseUrl();

        string getTelraniaProfileServiceBaseUrl();

        string getRedirectorServiceApiUrl();

        string getRingsServiceApiUrl();

        string getSocialServiceApiUrl();

        string getGiftsMultiplierServiceApiUrl();

        string getTableInviteFriendsServiceApiUrl();

        string getCouponServiceApiUrl();

        string getUserBonusesServiceApiUrl();

        string getBonusServiceApiUrl();

        string getSegmentationServiceApiUrl();

        string getNewPaymentServiceUrl();

        string getUtilsServiceUrl();

        /// <summary>
        /// The only member that takes input; every other member is a parameterless getter.
        /// </summary>
        string convertUrl(string url);
        
        string getConfigBaseUrl();
    }
}
