namespace lorvinor.presenters
{
	/// <summary>
	/// A screen-wide layer put over a view while the game waits: it takes every touch so nothing
	/// under it reacts, and shows the preloader spinner unless told not to.
	/// </summary>
	public class SpinnerOverlay : global::Evtero.Scene.V3.ControlNode
	{
		public SpinnerOverlay(global::Evtero.Game game, global::britevex.shared.UIFactory uiFactory, global::sydenor.common.screen.GameScreen screenController) : base(game, 0)
		{
			this._screenController = screenController;
			this._inputBlocker = new global::evtero.ext.scene.FadeSceneObject(game, 0.0);
			this.AddChild(this._inputBlocker);
			this._view = uiFactory.createAndInitialize<global::heat.views.common.commonPopups.ScenePreloaderView>(typeof(global::heat.views.common.commonPopups.ScenePreloaderView));
			this.AddChild(this._view);
			this.BoundingRect = global::Evtero.RectangleF.ToRectangle(this._inputBlocker.get_fadeRectangle());
			this._showSpinner = false;
			this._view.Visible = false;
		}
		
		
		public global::sydenor.common.screen.GameScreen _screenController;
		
		public global::evtero.ext.scene.FadeSceneObject _inputBlocker;
		
		public global::heat.views.common.commonPopups.ScenePreloaderView _view;
		
		public bool _showSpinner;
		
		public virtual bool get_showSpinner()
		{
			return this._showSpinner;
		}
		
		
		public virtual bool set_showSpinner(bool value)
		{
			this._showSpinner = value;
			this._view.Visible = value;
			if (value)
			{
				this._view.spinner_Show();
			}
			else
			{
				this._view.spinner_Hide();
			}
			
			return value;
		}
		
		
		/// <summary>
		/// The overlay goes on top of parent's children, leaving where it was before.
		/// </summary>
		public virtual void addTo(global::Evtero.Scene.V3.ContainerNode parent)
		{
			parent.AddChild(this);
		}
		
		
		/// <summary>
		/// Only takes the overlay off parent when it is there.
		/// </summary>
		public virtual void removeFrom(global::Evtero.Scene.V3.ContainerNode parent)
		{
			if (( this.Parent == parent ))
			{
				parent.RemoveChild(this, global::Evtero.Components.ComponentRemoveMode.Remove);
			}
			
		}
		
		
		/// <summary>
		/// The spinner shows over parent, drawn at drawOrder, while the task action starts runs; it
		/// goes once the task ends, however it ends. The task is returned.
		/// </summary>
		public virtual global::hxasync.Task<T> withSpinner<T>(global::haxe.lang.Function action, global::Evtero.Scene.V3.ContainerNode parent, int drawOrder)
		{
			bool showSpinner = this._showSpinner;
			this.DrawOrder = drawOrder;
			this.set_showSpinner(true);
			this.addTo(parent);
			global::hxasync.Task<T> task = ((global::hxasync.Task<T>) (action.__hx_invoke0_o()) );
			task.continueWith<object>(new global::lorvinor.presenters.SpinnerOverlay_withSpinner_87__Fun(this, parent, showSpinner), null, null);
			return task;
		}
		
	}
}
