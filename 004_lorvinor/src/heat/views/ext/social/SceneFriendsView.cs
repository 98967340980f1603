/*
 * Binds a popup with an item list, two buttons and a text-entry field to its scene graph, and
 * exposes named state changes for them. initializeComponents resolves popup under the root, then
 * five nodes inside it, and calls the base last. The popup methods move the popup through show,
 * static, hide and empty states. The button methods press their own buttons, and two methods
 * toggle the input background. Each method reads a field that only initializeComponents fills, so
 * it must be called first.
 */
using System;
using haxe.lang;
using heat;
using heat.views;
using heat.views.ext.social;
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Utils;
using Poker;
namespace heat.views.ext.social{
	public class SceneFriendsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public    SceneFriendsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Filled once by the static constructor with the scene-object path nested two
		/// DynamicObject levels deep.
		/// </summary>
		public static    object __meta__;
		static SceneFriendsView()
		{
			unchecked
			{
				// Inner object holding a one-element array with the path; the outer object on the
				// next line wraps it under a second integer key.
				object __temp_strings_meta32 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneFriends_@.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.SceneFriendsView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta32}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode popup;
		
		/// <summary>
		/// Typed RenderStatesNode, unlike the gifts popup's itemsList, which is a plain
		/// ContainerNode, so the requested type must match this scene.
		/// </summary>
		public  global::Evtero.Scene.V3.RenderStatesNode itemsList;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnHeader;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnBottom;
		
		/// <summary>
		/// Background behind the text field, driven by its own state machine independently of
		/// txtName.
		/// </summary>
		public  global::Evtero.Scene.V3.ControlNode inputBg;
		
		/// <summary>
		/// A TtfTextEditNode, not the TtfTextNode that other views bind under the same id, so the
		/// scene must hold an edit node here.
		/// </summary>
		public  global::Evtero.Scene.V3.Widgets.TtfTextEditNode txtName;
		
		/// <summary>
		/// All five children are searched inside popup, so popup must be found first. The fields
		/// are assigned only after every lookup, and then the base runs.
		/// </summary>
		public override void initializeComponents()
		{
			unchecked
			{
				global::Evtero.Scene.V3.ControlNode popup = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("popup");
				global::Evtero.Scene.V3.RenderStatesNode itemsList = popup.FindById<global::Evtero.Scene.V3.RenderStatesNode>("itemsList");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnHeader = popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnHeader");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnBottom = popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnBottom");
				global::Evtero.Scene.V3.ControlNode inputBg = popup.FindById<global::Evtero.Scene.V3.ControlNode>("inputBg");
				global::Evtero.Scene.V3.Widgets.TtfTextEditNode txtName = popup.FindById<global::Evtero.Scene.V3.Widgets.TtfTextEditNode>("txtName");
				this.popup = popup;
				this.itemsList = itemsList;
				this.btnHeader = btnHeader;
				this.btnBottom = btnBottom;
				this.inputBg = inputBg;
				this.txtName = txtName;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// The four popup methods each send one fixed name ("popup_show", "popup_static",
		/// "popup_hide" or "popup_empty") to popup's state machine.
		/// </summary>
		public virtual   void popup_PopupShow()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_show")) ));
			}
		}
		
		
		public virtual   void popup_PopupStatic()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_static")) ));
			}
		}
		
		
		public virtual   void popup_PopupHide()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_hide")) ));
			}
		}
		
		
		public virtual   void popup_PopupEmpty()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_empty")) ));
			}
		}
		
		
		/// <summary>
		/// Header and bottom buttons each receive "up" on their own state machines; neither method
		/// touches popup.
		/// </summary>
		public virtual   void btnHeader_Up()
		{
			unchecked
			{
				this.btnHeader.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		public virtual   void btnBottom_Up()
		{
			unchecked
			{
				this.btnBottom.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		/// <summary>
		/// Nothing in this class sends these two events in response to txtName. They fire only when
		/// inputBg_Unselected or inputBg_Selected is called.
		/// </summary>
		public virtual   void inputBg_Unselected()
		{
			unchecked
			{
				this.inputBg.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("unselected")) ));
			}
		}
		
		
		public virtual   void inputBg_Selected()
		{
			unchecked
			{
				this.inputBg.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("selected")) ));
			}
		}
	}
}
