/*
 * Runs when the caller's token is cancelled: it detaches the response handler and the
 * registration, then settles the request's task with CANCELLED.
 */
using System;

namespace lorvinor.servercommunication
{
    public class BaseServerCommunicator_processRequest_74__Fun<TResult> : haxe.lang.Function
    {
        public BaseServerCommunicator_processRequest_74__Fun(hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs, haxe.lang.Function removeListeners) : base(0, 0)
        {
            this.tcs = tcs;
            this.removeListeners = removeListeners;
        }


        public override object __hx_invoke0_o()
        {
            this.removeListeners.__hx_invoke0_o();
            // trySetResult is used because the response handler may already have settled the task
            // with its own result.
            this.tcs.trySetResult(lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED);
            return null;
        }


        public hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs;
        public haxe.lang.Function removeListeners;
    }
}
