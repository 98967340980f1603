/*
 * Completes a SlotMachinePresenter build once its SceneSlotMachineView task ends. Failure or
 * cancellation sends the task's error to handleError and returns. Success binds the result's view
 * to the presenter and resolves completionSource with that presenter. handleError, presenter and
 * completionSource are supplied by the constructor and only read here.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the presenter is bound to it and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_33__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter presenter, global::haxe.lang.Function handleError, global::hxasync.TaskCompletionSource<global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter> completionSource) : base(1, 0)
		{
			this.presenter = presenter;
			this.handleError = handleError;
			this.completionSource = completionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is taken from __fn_dyn1 unless that slot holds Runtime.undefined, then
			// cast to the view task type.
			global::hxasync.Task<global::heat.views.ext.slotMachine.slot.SceneSlotMachineView> task = ((global::hxasync.Task<global::heat.views.ext.slotMachine.slot.SceneSlotMachineView>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Binding comes before setResult, so awaiting code receives a presenter that already
			// has its view.
			this.presenter.initWithView(task.get_result().@value);
			this.completionSource.setResult(this.presenter);
			return null;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter presenter;
		
		public global::haxe.lang.Function handleError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter> completionSource;
		
	}
}
