/*
 * Provides a fade overlay widget that holds a FadeSceneObjectBG child to draw the dimming quad.
 * While enabled, it swallows wheel events and all touches, and it keeps its TouchableArea equal to
 * the fade rectangle each frame. Enabling and disabling toggle both the widget's Disabled flag and
 * the background's visibility together.
 */
namespace evtero.ext.scene
{
	public class FadeSceneObject : global::Evtero.Scene.V3.Widgets.WidgetNode
	{
		public FadeSceneObject(global::Evtero.Game game, double fade) : base(game, 0)
		{
			this._bg = null;
			this._enabled = false;
			this._bg = new global::evtero.ext.scene._FadeSceneObject.FadeSceneObjectBG(game, fade);
			this.AddChild(this._bg);
			// This must come after _bg is assigned, because set_fadeEnabled writes _bg.Visible.
			this.set_fadeEnabled(true);
			global::Evtero.Rectangle tmp = global::Evtero.RectangleF.ToRectangle(this.get_fadeRectangle());
			this.TouchableArea = tmp;
		}
		
		
		public override void DispatchEvent(global::Evtero.Events.Event e) {
			// While enabled, wheel events are accepted and not dispatched further, which blocks
			// scrolling beneath the overlay. When disabled, they pass through to the base
			// dispatch.
			if (this.get_fadeEnabled() && ( e is global::Evtero.Events.WheelEvent )) {
				e.Accept();
				return;
			}
			base.DispatchEvent(e);
		}
		
		
		protected override void OnTouch(global::Evtero.Events.AbstractTouchEvent e) {
			// Accepts every touch that reaches this widget, so touches inside TouchableArea stop
			// here.
			e.Accept();
		}
		
		
		public override void Update(global::Evtero.GameTime time, global::Evtero.Models.TransformModel transformModel, global::Evtero.Models.AbstractModel[] customModels) {
			base.Update(time, transformModel, customModels);
			// The area is refreshed every frame because the fade rectangle can fall back to the
			// current projection, which may change. When disabled, the last area is kept.
			if (this._enabled) {
				global::Evtero.Rectangle tmp = global::Evtero.RectangleF.ToRectangle(this.get_fadeRectangle());
				this.TouchableArea = tmp;
			}
		}
		
		
		/// <summary>
		/// Only forwards the value to the background, which reads fade at draw time.
		/// </summary>
		public virtual double set_fade(double value) {
			this._bg.fade = value;
			return value;
		}
		
		
		public virtual global::Evtero.RectangleF get_fadeRectangle() {
			return this._bg.get_fadeRectangle();
		}
		
		
		public virtual global::Evtero.RectangleF set_fadeRectangle(global::Evtero.RectangleF value) {
			this._bg.set_fadeRectangle(value);
			return value;
		}
		
		
		public virtual bool get_fadeEnabled() {
			return this._enabled;
		}
		
		
		public virtual bool set_fadeEnabled(bool value) {
			this._enabled = value;
			// Disabled is kept as the inverse of _enabled, so both flags change together.
			this.Disabled = !( value );
			((global::Evtero.Components.GameComponent) (this._bg) ).Visible = value;
			return value;
		}
		
		
		public bool _enabled;
		
		public global::evtero.ext.scene._FadeSceneObject.FadeSceneObjectBG _bg;
		
	}
}
