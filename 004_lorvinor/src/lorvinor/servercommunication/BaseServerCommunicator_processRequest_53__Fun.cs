/*
 * Undoes what processRequest attached for one request: it disposes the cancellation registration
 * and takes the response handler off both listener signals.
 */
using System;

namespace lorvinor.servercommunication
{
    public class BaseServerCommunicator_processRequest_53__Fun : haxe.lang.Function
    {
        public BaseServerCommunicator_processRequest_53__Fun(hxasync.cancellation.CancellationTokenRegistration[] registration, lorvinor.servercommunication.PFResponseListener listener, haxe.lang.Function[] completeHandler) : base(0, 0)
        {
            this.registration = registration;
            this.listener = listener;
            this.completeHandler = completeHandler;
        }


        public override object __hx_invoke0_o()
        {
            // Each slot is nulled after its cleanup, so running this from both the response
            // handler and the cancellation callback does each step once.
            if (registration[0] != null)
            {
                ((hxasync.cancellation.CancellationTokenRegistration) (registration[0]) ).Dispose();
                registration[0] = null;
            }

            if (completeHandler[0] != null)
            {
                // Both signals hold the same handler, so this one reference removes it from each.
                this.listener.onComplete.remove(completeHandler[0]);
                this.listener.onError.remove(completeHandler[0]);
                completeHandler[0] = null;
            }

            return null;
        }


        public hxasync.cancellation.CancellationTokenRegistration[] registration;
        public lorvinor.servercommunication.PFResponseListener listener;
        public haxe.lang.Function[] completeHandler;
    }
}
