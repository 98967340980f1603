/*
 * Flattens a nested hxasync task. unwrap attaches a continuation to the outer task. Its function
 * passes on the outer failure or cancellation, and otherwise returns the inner task as the
 * continuation's result.
 */
using System;

namespace core.utils
{
	public class TaskExtensions : global::haxe.lang.HxObject
	{
		public TaskExtensions(global::haxe.lang.EmptyObject empty)
		{
		}


		public TaskExtensions()
		{
			global::core.utils.TaskExtensions.__hx_ctor_core_utils_TaskExtensions(this);
		}


		public static void __hx_ctor_core_utils_TaskExtensions(global::core.utils.TaskExtensions __hx_this)
		{
		}


		/// <summary>
		/// The task of a task, as one task: it ends as the inner task ends, or as the outer one when
		/// that fails or is cancelled.
		/// </summary>
		public static global::hxasync.Task<T> unwrap<T>(global::hxasync.Task<global::hxasync.Task<T>> task)
		{
			return task.continueWithTask<T>(new global::core.utils.TaskExtensions_unwrap_18__Fun<T>(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}

	}
}


namespace core.utils
{
	public class TaskExtensions_unwrap_18__Fun<T> : global::haxe.lang.Function
	{
		public TaskExtensions_unwrap_18__Fun() : base(1, 0)
		{
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives in the dynamic slot, or in the float slot when the dynamic one
			// is undefined.
			global::hxasync.Task<global::hxasync.Task<T>> outer = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<global::hxasync.Task<T>>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<global::hxasync.Task<T>>) (__fn_dyn1) )) );
			if (outer.get_isFaulted())
			{
				// A faulted outer task yields a new faulted task with the same error, and the
				// inner task is never read.
				return global::hxasync.Task<object>.forError<T>(outer.get_error());
			}

			if (outer.get_isCancelled())
			{
				// A cancelled outer task gives a cancelled task of the inner type.
				return global::hxasync.Task<object>.cancelled<T>();
			}

			// This is reached only on success, where the outer result's value is the inner task.
			return outer.get_result().@value;
		}

	}
}
