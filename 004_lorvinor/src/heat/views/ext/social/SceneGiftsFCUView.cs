/*
 * Binds a popup with a tab, title and count texts, and an invite button to its scene graph, and
 * drives their states by name. initializeComponents resolves popup under the root, tab inside
 * popup, and the three remaining nodes inside tab, then calls the base. The popup methods send the
 * same four popup_ names as the other popups. The invite button can be sent "up" or "dis". Every
 * method reads a field set by initializeComponents, so it must be called beforehand.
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
	public class SceneGiftsFCUView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public    SceneGiftsFCUView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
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
		static SceneGiftsFCUView()
		{
			unchecked
			{
				object __temp_strings_meta46 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneGiftsFCU_@.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.SceneGiftsFCUView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta46}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode popup;
		
		/// <summary>
		/// Intermediate RenderStatesNode: txtTitle, txtCollected and btnInvite are searched inside
		/// tab rather than directly inside popup.
		/// </summary>
		public  global::Evtero.Scene.V3.RenderStatesNode tab;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtTitle;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtCollected;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnInvite;
		
		/// <summary>
		/// The lookups form a chain. popup must be found before tab, and tab before its three
		/// children. Only after all five are found are the fields assigned and the base called.
		/// </summary>
		public override void initializeComponents()
		{
			unchecked
			{
				global::Evtero.Scene.V3.ControlNode popup = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("popup");
				global::Evtero.Scene.V3.RenderStatesNode tab = popup.FindById<global::Evtero.Scene.V3.RenderStatesNode>("tab");
				global::Evtero.Scene.V3.BitmapTextNode txtTitle = tab.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtTitle");
				global::Evtero.Scene.V3.BitmapTextNode txtCollected = tab.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtCollected");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnInvite = tab.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
				this.popup = popup;
				this.tab = tab;
				this.txtTitle = txtTitle;
				this.txtCollected = txtCollected;
				this.btnInvite = btnInvite;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Each popup_ method sends one fixed name to popup's state machine; tab and its children
		/// receive nothing from these calls.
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
		/// btnInvite is sent either "up" here or "dis" below. No method in this class sends it any
		/// other name.
		/// </summary>
		public virtual   void btnInvite_Up()
		{
			unchecked
			{
				this.btnInvite.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		public virtual   void btnInvite_Dis()
		{
			unchecked
			{
				this.btnInvite.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("dis")) ));
			}
		}
	}
}
