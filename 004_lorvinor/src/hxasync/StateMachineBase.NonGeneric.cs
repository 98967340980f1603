/*
 * Non-generic face of StateMachineBase, which can be cast to other scope, return and context type
 * arguments.
 */
using haxe.lang;

namespace hxasync
{
    [GenericInterface(typeof(StateMachineBase<object, object, object>))]
    public interface StateMachineBase : IHxObject, IGenericObject
    {
        object hxasync_StateMachineBase_cast<TScope_c, TReturn_c, TContext_c>();
    }
}
