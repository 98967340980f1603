/*
 * Handles the single response of a processRequest call, whether it arrives as completion or error.
 * It detaches itself and the cancellation registration, lets the owning communicator parse the
 * message, and settles the shared task.
 */
using System;

namespace lorvinor.servercommunication
{
    public class BaseServerCommunicator_processRequest_65__Fun<TResult> : haxe.lang.Function
    {
        public BaseServerCommunicator_processRequest_65__Fun(hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs, haxe.lang.Function successParser, haxe.lang.Function removeListeners, lorvinor.servercommunication.BaseServerCommunicator _gthis) : base(1, 0)
        {
            this.tcs = tcs;
            this.successParser = successParser;
            this.removeListeners = removeListeners;
            this._gthis = _gthis;
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            lorvinor.servercommunication.PFResponseMessage response = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((lorvinor.servercommunication.PFResponseMessage) (((object) (((double) (__fn_float1) ))) ))  : ((lorvinor.servercommunication.PFResponseMessage) (__fn_dyn1) ));
            // Detaching first stops a later cancellation from running its callback and keeps a
            // further listener signal from invoking this handler again.
            this.removeListeners.__hx_invoke0_o();
            lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult communicatorResult = this._gthis.parseResponse<TResult>(response, this.successParser);
            // trySetResult is used because the cancellation callback may already have settled the
            // task; parser failures arrive here as ERROR results rather than exceptions.
            this.tcs.trySetResult(communicatorResult);
            return null;
        }


        public hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs;
        public haxe.lang.Function successParser;
        public haxe.lang.Function removeListeners;
        public lorvinor.servercommunication.BaseServerCommunicator _gthis;
    }
}
