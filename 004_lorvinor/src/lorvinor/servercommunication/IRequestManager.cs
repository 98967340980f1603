/*
 * Takes a request message and the response listener to perform it with.
 */
namespace lorvinor.servercommunication
{
    public interface IRequestManager : haxe.lang.IHxObject
    {
        
        void performRequest(IRequestMessage request, PFResponseListener listener);
        
    }
}
