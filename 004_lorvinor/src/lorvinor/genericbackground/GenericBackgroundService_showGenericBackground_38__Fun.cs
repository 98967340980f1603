namespace lorvinor.genericbackground
{
	/// <summary>
	/// The background is made: it goes under everything on the game's canvas. A background that
	/// could not be made fails the task with its error.
	/// </summary>
	public class GenericBackgroundService_showGenericBackground_38__Fun : global::haxe.lang.Function
	{
		public GenericBackgroundService_showGenericBackground_38__Fun(global::lorvinor.genericbackground.GenericBackgroundService _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.genericbackground.GenericBackgroundPresenter> task = ((global::hxasync.Task<global::lorvinor.genericbackground.GenericBackgroundPresenter>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}
			
			this._gthis._presenter = task.get_result().@value;
			((global::Evtero.Scene.V3.AbstractNode) (this._gthis._presenter.view) ).DrawOrder = global::System.Int32.MinValue;
			this._gthis._game.RootNode.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._gthis._presenter.view) ));
			return global::Unit.NOTHING;
		}
		
		
		public global::lorvinor.genericbackground.GenericBackgroundService _gthis;
		
	}
}
