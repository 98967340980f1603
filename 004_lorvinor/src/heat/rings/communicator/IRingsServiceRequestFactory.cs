/*
 * Builds the TelraniaApiRequestMessage for three requests: rings progress, the top users' rings
 * for an array of external user ids, and one external user's rings profile.
 */
using haxe.lang;
using lorvinor.servercommunication.@base.data;
using System;

namespace heat.rings.communicator
{
    public interface IRingsServiceRequestFactory : IHxObject
    {
        TelraniaApiRequestMessage createGetRingsProgressRequest();

        TelraniaApiRequestMessage createGetTopUsersRingsRequest(Array<object> externalUsersIds);

        TelraniaApiRequestMessage createGetRingsProfileRequest(string externalUserId);
    }
}
