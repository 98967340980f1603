/*
 * A one-argument callback bound to a ControllerBase. When invoked, it moves the controller's
 * _state from CREATED to INITIALIZED and ignores the argument it receives.
 */
namespace sydenor.common.controllers.infra
{
	/// <summary>
	/// Marks the controller initialized once its asynchronous initialization succeeded.
	/// </summary>
	public class ControllerBase_initializeAsync_103__Fun : global::haxe.lang.Function
	{
		public ControllerBase_initializeAsync_103__Fun(global::sydenor.common.controllers.infra.ControllerBase _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::sydenor.common.controllers.infra.ControllerBase _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Only CREATED is promoted, so a controller that has already left CREATED keeps its
			// current state.
			if (( this._gthis._state == global::sydenor.common.controllers.infra.ControllerBase.CREATED ))
			{
				this._gthis._state = global::sydenor.common.controllers.infra.ControllerBase.INITIALIZED;
			}
			
			return global::Unit.NOTHING;
		}
		
	}
}
