/*
 * Handles the build task of one feature controller. A faulted or cancelled build goes to
 * errCallback, and the loop stops there because getController is not called. A finished build gets
 * the game view controller as its scene, is pushed to _features and then starts the next step.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// A feature controller is built: it is bound to the table view and kept, and the next one is built.
	/// </summary>
	public class GameTableController_initFeaturesControllers_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_initFeaturesControllers_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::haxe.lang.Function[] getController) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.getController = getController;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;

		public global::haxe.lang.Function[] getController;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.features.IGameTableFeatureController> result = ((global::hxasync.Task<global::lorvinor.gametable.features.IGameTableFeatureController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.gametable.features.IGameTableFeatureController value = result.get_result().@value;
			// The scene is set before the controller is stored, so every controller in _features
			// already has it.
			value.setGameScene(this._gthis._gameViewController);
			this._gthis._features.push(value);
			// Slot 0 holds the step function shared with the loop; it pulls the next builder or
			// finishes.
			this.getController[0].__hx_invoke0_o();
			return null;
		}
		
	}
}
