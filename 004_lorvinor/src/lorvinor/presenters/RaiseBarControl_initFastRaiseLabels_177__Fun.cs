/*
 * Cleanup callback for one button's double-click wrapper. When invoked with no arguments, it
 * detaches the click and double-click handlers it captured at creation and then disposes the
 * wrapper.
 */
namespace lorvinor.presenters {
public class RaiseBarControl_initFastRaiseLabels_177__Fun : global::haxe.lang.Function {
	public RaiseBarControl_initFastRaiseLabels_177__Fun(global::haxe.lang.Function doubleClickHanderWithIndex, global::haxe.lang.Function clickHandlerWithIndex, global::lorvinor.utils.DoubleClickButtonWrapper btnDoubleClickWrapper) : base(0, 0) {
		this.doubleClickHanderWithIndex = doubleClickHanderWithIndex;
		this.clickHandlerWithIndex = clickHandlerWithIndex;
		this.btnDoubleClickWrapper = btnDoubleClickWrapper;
	}
	/// <summary>
	/// Removes both handlers before calling Dispose, and always returns null because it has no
	/// result.
	/// </summary>
	public override object __hx_invoke0_o() {
		this.btnDoubleClickWrapper.clicked.@remove(this.clickHandlerWithIndex);
		this.btnDoubleClickWrapper.doubleClicked.@remove(this.doubleClickHanderWithIndex);
		this.btnDoubleClickWrapper.Dispose();
		return null;
	}
	public global::haxe.lang.Function doubleClickHanderWithIndex;
	public global::haxe.lang.Function clickHandlerWithIndex;
	public global::lorvinor.utils.DoubleClickButtonWrapper btnDoubleClickWrapper;
}
}
