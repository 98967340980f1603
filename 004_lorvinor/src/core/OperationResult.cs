using System;

namespace core
{
	/// <summary>
	/// The outcome of an operation such as a popup: its value, and isCompleted, false when it was
	/// cancelled instead.
	/// </summary>
	public class OperationResult<T> : global::haxe.lang.HxObject
	{
		public OperationResult(global::haxe.lang.EmptyObject empty)
		{
		}


		public OperationResult(T @value) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::core.OperationResult<object>.__hx_ctor_core_OperationResult<T>(this, @value);
		}


		public static void __hx_ctor_core_OperationResult<T_c>(global::core.OperationResult<T_c> __hx_this, T_c @value)
		{
			__hx_this.@value = @value;
			__hx_this.isCompleted = true;
		}


		public T @value;

		public bool isCompleted;

	}
}
