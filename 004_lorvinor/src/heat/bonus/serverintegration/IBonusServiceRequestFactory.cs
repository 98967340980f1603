/*
 * Builds the TelraniaApiRequestMessage that lists a user's bonuses and the one that collects the
 * bonus with a given id.
 */
using haxe.lang;
using lorvinor.servercommunication.@base.data;

namespace heat.bonus.serverintegration
{
    public interface IBonusServiceRequestFactory : IHxObject
    {
        TelraniaApiRequestMessage createGetUserBonusesRequest();

        TelraniaApiRequestMessage createCollectUserBonusesRequest(double bonusId);
    }
}
