/*
 * Binds the settings popup's nodes: the scroll bar, close button, title text and item list from
 * the root, and the scroll button from inside the scroll bar. The class sends events only to the
 * two buttons, each as "up".
 */
using System;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;

using heat.views.lobby.popups;

namespace heat.views.lobby.popups {
	/// <summary>
	/// Generated class for file: Lobby/Popups/sceneSettingsPopup.object
	/// </summary>
	public class SceneSettingsPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		public ProgressBarNode scroll;
		public ButtonNode closeBtn;
		public BitmapTextNode txtSettings;
		public ControlNode itemsList;
		public ButtonNode btnScroll;
		
		static SceneSettingsPopupView() {
			object fileMeta = new haxe.lang.DynamicObject(new int[] { 68505250 }, new object[] { new Array<object>(new object[] { "Lobby/Popups/sceneSettingsPopup.object" }) }, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new object[] { fileMeta }, new int[0], new double[0]);
		}
		
		public SceneSettingsPopupView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {}
		
		public override void initializeComponents() {
			var scroll_name = "scroll";
			this.scroll = _sceneObject.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(scroll_name);
			// The id is "CloseBtn" with a capital C; the lookup goes by this string, not by the
			// field name.
			var closeBtn_name = "CloseBtn";
			this.closeBtn = _sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(closeBtn_name);
			var txtSettings_name = "txtSettings";
			this.txtSettings = _sceneObject.FindById<Evtero.Scene.V3.BitmapTextNode>(txtSettings_name);
			var itemsList_name = "itemsList";
			this.itemsList = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(itemsList_name);
			var btnScroll_name = "btnScroll";
			// The search starts at scroll, so it depends on the scroll lookup above.
			this.btnScroll = (( Evtero.Scene.V3.AbstractNode)(scroll)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnScroll_name);
			base.initializeComponents();
		}
		
		#region btnScroll_events 
		
		
		/// <summary>
		/// Sends "up" to the scroll button's state machine. Calling it before initializeComponents
		/// throws, because the field is still null.
		/// </summary>
		public virtual void btnScroll_Up() {
			this.btnScroll.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
		#region closeBtn_events 
		
		
		public virtual void closeBtn_Up() {
			this.closeBtn.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
	}
} // namespace heat.views.lobby.popups
