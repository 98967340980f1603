/*
 * Applies a header model to its view. It is invoked with a view, a data model and an index, casts
 * the view to RoomHeaderPresenter, and passes the model, cast to RoomHeaderModel, to setData.
 */
using lorvinor.models;
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomHeaderBinding_bind_663__Fun : Function {
		public RoomHeaderBinding_bind_663__Fun() : base(3, 0) {
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Each argument arrives as a number slot plus an object slot. When the object slot
			// holds Runtime.undefined, the value is in the number slot instead.
			int index = ( (( __fn_dyn3 == ((object) (Runtime.undefined) ) )) ? (((int) (__fn_float3) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn3)) );
			
			object dataModel = ( (( __fn_dyn2 == ((object) (Runtime.undefined) ) )) ? (__fn_float2) : (__fn_dyn2) );
			
			global::Evtero.MVC.IScrollItem view = ( (( __fn_dyn1 == ((object) (Runtime.undefined) ) )) ? (((global::Evtero.MVC.IScrollItem) ((object) (__fn_float1)) )) : (((global::Evtero.MVC.IScrollItem) (__fn_dyn1) )) );
			
			((global::lorvinor.presenters.lobby.RoomHeaderPresenter) (view) ).setData(((global::lorvinor.models.RoomHeaderModel) (dataModel) ));
			
			return null;
		}
		
		
		public static global::lorvinor.presenters.RoomHeaderBinding_bind_663__Fun __hx_current;
		
	}
}
