/*
 * Shortcuts that build the library's FuncAction from a function. The three differ only in the kind
 * of function they take and in the boolean flag they pass on.
 */
namespace momo.ext.actions
{
	public class FuncActionExt
	{
		public static global::Evtero.Actions.FuncAction funcAction(global::haxe.lang.Function func)
		{
			return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(func, new global::haxe.lang.Null<bool>(false, true));
		}


		public static global::Evtero.Actions.FuncAction funcAction(global::System.Func<object> func)
		{
			return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(func, new global::haxe.lang.Null<bool>(false, true));
		}


		/// <summary>
		/// Passes true where the other two pass false.
		/// </summary>
		public static global::Evtero.Actions.FuncAction executingOnEndFuncAction(global::haxe.lang.Function func)
		{
			return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(func, new global::haxe.lang.Null<bool>(true, true));
		}

	}
}
