/*
 * Lets an action sequence wait on a task. Begin registers a continuation on the task, and that
 * continuation ends the action whatever the task's result.
 */
namespace momo.ext.actions
{
	/// <summary>
	/// Done when the task ends, however it ends.
	/// </summary>
	public class AwaitTaskAction : global::momo.ext.actions.AbstractActionBase
	{
		public AwaitTaskAction(global::hxasync.Task<global::Unit> task)
		{
			this._task = task;
		}


		public global::hxasync.Task<global::Unit> _task;

		public override void Begin()
		{
			base.Begin();
			// Registered after base.Begin, so the End that the continuation calls always follows
			// the base begin.
			this._task.continueWith<object>(new global::momo.ext.actions.AwaitTaskAction_Begin_21__Fun(this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}

	}
}


namespace momo.ext.actions
{
	/// <summary>
	/// The continuation: ignores the finished task passed to it and only ends the action.
	/// </summary>
	public class AwaitTaskAction_Begin_21__Fun : global::haxe.lang.Function
	{
		public AwaitTaskAction_Begin_21__Fun(global::momo.ext.actions.AwaitTaskAction action) : base(1, 0)
		{
			this.action = action;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this.action.End();
			return null;
		}


		public global::momo.ext.actions.AwaitTaskAction action;

	}
}
