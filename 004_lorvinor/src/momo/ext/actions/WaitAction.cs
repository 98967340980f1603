namespace momo.ext.actions
{
	/// <summary>
	/// Waits for a signal: as it begins it hands its end to the waiter's addOnce (a signal's addOnce,
	/// or an object that has one), and is done when that is called.
	/// </summary>
	public class WaitAction : global::momo.ext.actions.AbstractActionBase
	{
		public WaitAction(object waiter)
		{
			this._waiter = waiter;
		}


		public object _waiter;

		public override void Begin()
		{
			base.Begin();
			global::haxe.lang.Runtime.callField(this._waiter, "addOnce", 99598402, new global::Array<object>(new object[]{new global::momo.ext.actions.WaitAction_Begin_25__Fun(this)}));
		}

	}
}


namespace momo.ext.actions
{
	/// <summary>
	/// Ends the waiting action, whatever the signal passes along.
	/// </summary>
	public class WaitAction_Begin_25__Fun : global::haxe.lang.Function
	{
		public WaitAction_Begin_25__Fun(global::momo.ext.actions.WaitAction action) : base(-1, -1)
		{
			this.action = action;
		}


		public override object __hx_invokeDynamic(global::Array dynArgs)
		{
			this.action.End();
			return null;
		}


		public global::momo.ext.actions.WaitAction action;

	}
}
