/*
 * An enum with two cases: CLOSED at index 0 and ACTION_SELECTED at index 1. getTag looks the index
 * up in __hx_constructs, so the array order must match the indices.
 */
using haxe.lang;
using System;
namespace lorvinor.presenters.popup{
	public class InAppPopupResultType : global::haxe.lang.Enum {
		public InAppPopupResultType(int index) : base(index){
		}
		
		public override string getTag() {
			return global::lorvinor.presenters.popup.InAppPopupResultType.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"CLOSED", "ACTION_SELECTED"};
		
		public static readonly global::lorvinor.presenters.popup.InAppPopupResultType CLOSED = new global::lorvinor.presenters.popup.InAppPopupResultType(0);
		
		public static readonly global::lorvinor.presenters.popup.InAppPopupResultType ACTION_SELECTED = new global::lorvinor.presenters.popup.InAppPopupResultType(1);
		
	}
}
