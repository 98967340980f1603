/*
 * Binds a settings list entry. The root control is found first, then content inside it, then the
 * user image, name text, sign-out and connect buttons and title text inside content. The entry's
 * mode is chosen only by sending "signOut", "fbConnect" or "title" to the root control's state
 * machine. Each button also has an "up" method.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;

using heat.views.lobby.popups;

namespace heat.views.lobby.popups {
	/// <summary>
	/// Generated class for file: Lobby/Popups/settingsItemTitle.object
	/// </summary>
	public class SettingsItemTitleView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		public ControlNode settingsItemTitle;
		public ContainerNode content;
		public ContainerNode userImage;
		/// <summary>
		/// name is a TtfTextNode while txt_title is a BitmapTextNode; each lookup passes its
		/// field's type to FindById.
		/// </summary>
		public TtfTextNode name;
		public ButtonNode btnSignOut;
		public ButtonNode btnConnect;
		public BitmapTextNode txt_title;
		
		static SettingsItemTitleView() {
			object fileMeta = new haxe.lang.DynamicObject(new int[] { 68505250 }, new object[] { new Array<object>(new object[] { "Lobby/Popups/settingsItemTitle.object" }) }, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new object[] { fileMeta }, new int[0], new double[0]);
		}
		
		public SettingsItemTitleView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {}
		
		public override void initializeComponents() {
			var settingsItemTitle_name = "settingsItemTitle";
			this.settingsItemTitle = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(settingsItemTitle_name);
			var content_name = "content";
			// The lookups go down three levels: the root, then settingsItemTitle, then content.
			// The five lookups after this one all depend on content being assigned here.
			this.content = (( Evtero.Scene.V3.AbstractNode)(settingsItemTitle)).FindById<Evtero.Scene.V3.ContainerNode>(content_name);
			var userImage_name = "userImage";
			this.userImage = (( Evtero.Scene.V3.AbstractNode)(content)).FindById<Evtero.Scene.V3.ContainerNode>(userImage_name);
			var name_name = "name";
			this.name = (( Evtero.Scene.V3.AbstractNode)(content)).FindById<Evtero.Scene.V3.TtfTextNode>(name_name);
			var btnSignOut_name = "btnSignOut";
			this.btnSignOut = (( Evtero.Scene.V3.AbstractNode)(content)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnSignOut_name);
			var btnConnect_name = "btnConnect";
			this.btnConnect = (( Evtero.Scene.V3.AbstractNode)(content)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnConnect_name);
			var txt_title_name = "txt_title";
			this.txt_title = (( Evtero.Scene.V3.AbstractNode)(content)).FindById<Evtero.Scene.V3.BitmapTextNode>(txt_title_name);
			base.initializeComponents();
		}
		
		#region settingsItemTitle_events 
		
		
		/// <summary>
		/// These three methods only send events to settingsItemTitle. Nothing in this class shows
		/// or hides the buttons or text directly.
		/// </summary>
		public virtual void settingsItemTitle_SignOut() {
			this.settingsItemTitle.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("signOut"));
		}
		
		public virtual void settingsItemTitle_FbConnect() {
			this.settingsItemTitle.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("fbConnect"));
		}
		
		public virtual void settingsItemTitle_Title() {
			this.settingsItemTitle.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("title"));
		}
		
		#endregion
		#region btnSignOut_events 
		
		
		/// <summary>
		/// btnSignOut and btnConnect each receive "up" on their own machines, independent of the
		/// mode events sent to settingsItemTitle.
		/// </summary>
		public virtual void btnSignOut_Up() {
			this.btnSignOut.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
		#region btnConnect_events 
		
		
		public virtual void btnConnect_Up() {
			this.btnConnect.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
	}
} // namespace heat.views.lobby.popups
