namespace momo.ext.actions._FuncAction
{
	/// <summary>
	/// Static helpers of the FuncAction abstract over the engine's FuncAction.
	/// </summary>
	public sealed class FuncAction_Impl_
	{
		/// <summary>
		/// An action that calls the function as it begins, or, with doOnEnd, as it ends.
		/// </summary>
		public static global::Evtero.Actions.FuncAction _new(global::haxe.lang.Function func, global::haxe.lang.Null<bool> doOnEnd)
		{
			return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(() => func.__hx_invoke0_o(), doOnEnd);
		}


		/// <summary>
		/// The same, for a function written as a C# lambda.
		/// </summary>
		public static global::Evtero.Actions.FuncAction _new(global::System.Func<object> func, global::haxe.lang.Null<bool> doOnEnd)
		{
			if (( doOnEnd.hasValue && doOnEnd.@value ))
			{
				global::Evtero.Actions.FuncAction action = new global::Evtero.Actions.FuncAction(() => { });
				action.Done += () => func();
				return action;
			}

			return new global::Evtero.Actions.FuncAction(() => func());
		}

	}
}
