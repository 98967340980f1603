/*
 * Applies a table model to a list row view, choosing what to do by the view's runtime type.
 */
using lorvinor.models;
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomItemsBinding_bind_609__Fun : Function {
		public RoomItemsBinding_bind_609__Fun() : base(3, 0) {
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Arguments come as number/object pairs. An object slot equal to Runtime.undefined
			// means the value is carried in the number slot.
			int index = ( (( __fn_dyn3 == ((object) (Runtime.undefined) ) )) ? (((int) (__fn_float3) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn3)) );
			
			object dataModel = ( (( __fn_dyn2 == ((object) (Runtime.undefined) ) )) ? (__fn_float2) : (__fn_dyn2) );
			
			global::Evtero.MVC.IScrollItem view = ( (( __fn_dyn1 == ((object) (Runtime.undefined) ) )) ? (((global::Evtero.MVC.IScrollItem) ((object) (__fn_float1)) )) : (((global::Evtero.MVC.IScrollItem) (__fn_dyn1) )) );
			
			// Both table presenters receive the model cast to RoomTableModel. An
			// EmptyRoomHeaderPresenter, or any other view, matches neither branch, so nothing is
			// applied and the call still returns null.
			if (( view is global::lorvinor.presenters.lobby.RegularTablePresenter )) {
				((global::lorvinor.presenters.lobby.RegularTablePresenter) (view) ).setData(((global::lorvinor.models.RoomTableModel) (dataModel) ));
			}
			else if (( view is global::lorvinor.presenters.lobby.SpecialTablePresenter )) {
				((global::lorvinor.presenters.lobby.SpecialTablePresenter) (view) ).setData(((global::lorvinor.models.RoomTableModel) (dataModel) ));
			}
			
			return null;
		}
		
		
		public static global::lorvinor.presenters.RoomItemsBinding_bind_609__Fun __hx_current;
		
	}
}
