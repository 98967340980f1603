/*
 * Rejects the SlotMachinePresenter promise. Its one argument is taken from __fn_dyn1, or boxed
 * from __fn_float1 when __fn_dyn1 is Runtime.undefined, and is set as the error of
 * completionSource.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter> completionSource) : base(1, 0)
		{
			this.completionSource = completionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// The error is forwarded without wrapping, so awaiting code sees exactly the value
			// caught by the build's failure path.
			this.completionSource.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter> completionSource;
		
	}
}
