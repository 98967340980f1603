namespace lorvinor.presenters
{
	/// <summary>
	/// A gate transition popup: it gives no result and takes its view as a plain UIControl. Each
	/// gate view names its transition node and plays its own close and open animations.
	/// </summary>
	public abstract class BaseGatesPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::Unit, global::sydenor.common.ui.UIControl>
	{
		public BaseGatesPopupPresenter() : base()
		{
		}


		public abstract global::Evtero.Scene.V3.ControlNode getTransition();

		public abstract void showCloseGateAnimation();

		public abstract void showOpenGateAnimation();
	}
}
