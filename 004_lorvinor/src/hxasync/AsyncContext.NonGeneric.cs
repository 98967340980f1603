/*
 * Non-generic face of AsyncContext, a StateMachineBase that can be cast to other scope and return
 * types; its three-argument state machine cast hides the base one.
 */
using haxe.lang;

namespace hxasync
{
    [GenericInterface(typeof(AsyncContext<object, object>))]
    public interface AsyncContext : IHxObject, StateMachineBase, IGenericObject
    {
        object hxasync_AsyncContext_cast<TScope_c, TReturn_c>();

        new object hxasync_StateMachineBase_cast<TScope_c, TReturn_c, TContext_c>();
    }
}
