/*
 * Supplies extra headers as a StringMap for a messaging connection.
 */
using haxe.ds;

namespace messaging
{
    public interface IAdditionalDataProvider
    {
        StringMap<object> get_additionalHeaders();
    }
}
