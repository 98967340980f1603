namespace lorvinor.presenters
{
	/// <summary>
	/// The task under the spinner ended: the overlay leaves parent and shows the spinner again only
	/// if it did before.
	/// </summary>
	public class SpinnerOverlay_withSpinner_87__Fun : global::haxe.lang.Function
	{
		public SpinnerOverlay_withSpinner_87__Fun(global::lorvinor.presenters.SpinnerOverlay _gthis, global::Evtero.Scene.V3.ContainerNode parent, bool showSpinner) : base(1, 0)
		{
			this._gthis = _gthis;
			this.parent = parent;
			this.showSpinner = showSpinner;
		}
		
		
		public global::lorvinor.presenters.SpinnerOverlay _gthis;
		
		public global::Evtero.Scene.V3.ContainerNode parent;
		
		public bool showSpinner;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this._gthis.removeFrom(this.parent);
			this._gthis.set_showSpinner(this.showSpinner);
			return null;
		}
		
	}
}
