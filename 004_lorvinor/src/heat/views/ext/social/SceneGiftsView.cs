/*
 * Binds a popup to its scene graph and drives the states of its parts by name. The popup holds
 * title and count texts, an item container, three buttons, a burn indicator and a ring popup
 * container. initializeComponents finds popup under the root, eight nodes inside popup and the
 * label txt inside btnSend, then calls the base. Each remaining method wraps a fixed string in a
 * ParamEvent<string> and sends it to one node's state machine. The burn node has nine such
 * methods: an empty state, six numbered states and three bonus states. Every method relies on
 * initializeComponents having filled the fields.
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
	public class SceneGiftsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public    SceneGiftsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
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
		static SceneGiftsView()
		{
			unchecked
			{
				object __temp_strings_meta56 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneGifts_@.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.SceneGiftsView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta56}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode popup;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtTitle;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtCollected;
		
		/// <summary>
		/// A plain ContainerNode, unlike the RenderStatesNode itemsList in the friends popup, so
		/// the requested type must match this scene.
		/// </summary>
		public  global::Evtero.Scene.V3.ContainerNode itemsList;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnBottom;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnHeader;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnSend;
		
		/// <summary>
		/// Has nine state methods below. They take no parameters, so the caller selects a state by
		/// choosing which method to call.
		/// </summary>
		public  global::Evtero.Scene.V3.ControlNode burn;
		
		/// <summary>
		/// Only resolved and stored here; no method in this class sends it events or reads it.
		/// </summary>
		public  global::Evtero.Scene.V3.ContainerNode ringPopupContainer;
		
		/// <summary>
		/// The label found inside btnSend rather than inside popup.
		/// </summary>
		public  global::Evtero.Scene.V3.BitmapTextNode txt;
		
		/// <summary>
		/// All nodes except txt are searched inside popup. txt is searched inside btnSend, so its
		/// lookup comes after btnSend is resolved. Fields are assigned only after all ten lookups
		/// succeed, and the base runs last.
		/// </summary>
		public override void initializeComponents()
		{
			unchecked
			{
				global::Evtero.Scene.V3.ControlNode popup = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("popup");
				global::Evtero.Scene.V3.BitmapTextNode txtTitle = popup.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtTitle");
				global::Evtero.Scene.V3.BitmapTextNode txtCollected = popup.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtCollected");
				global::Evtero.Scene.V3.ContainerNode itemsList = popup.FindById<global::Evtero.Scene.V3.ContainerNode>("itemsList");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnBottom = popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnBottom");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnHeader = popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnHeader");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnSend = popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnSend");
				global::Evtero.Scene.V3.ControlNode burn = popup.FindById<global::Evtero.Scene.V3.ControlNode>("burn");
				global::Evtero.Scene.V3.ContainerNode ringPopupContainer = popup.FindById<global::Evtero.Scene.V3.ContainerNode>("ringPopupContainer");
				global::Evtero.Scene.V3.BitmapTextNode txt = btnSend.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txt");
				this.popup = popup;
				this.txtTitle = txtTitle;
				this.txtCollected = txtCollected;
				this.itemsList = itemsList;
				this.btnBottom = btnBottom;
				this.btnHeader = btnHeader;
				this.btnSend = btnSend;
				this.burn = burn;
				this.ringPopupContainer = ringPopupContainer;
				this.txt = txt;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// The four popup_ methods send the same popup_show, popup_static, popup_hide and
		/// popup_empty names used by the other popups.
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
		/// Bottom, header and send buttons each receive "up" on their own state machines; none of
		/// these methods affects popup.
		/// </summary>
		public virtual   void btnBottom_Up()
		{
			unchecked
			{
				this.btnBottom.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		public virtual   void btnHeader_Up()
		{
			unchecked
			{
				this.btnHeader.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		public virtual   void btnSend_Up()
		{
			unchecked
			{
				this.btnSend.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		/// <summary>
		/// Sends "dis" to btnSend; the same name is used by btnInvite in the FCU view.
		/// </summary>
		public virtual   void btnSend_Dis()
		{
			unchecked
			{
				this.btnSend.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("dis")) ));
			}
		}
		
		
		/// <summary>
		/// btnSend has a third event, "btn_hide", which no other button in these views is given.
		/// </summary>
		public virtual   void btnSend_BtnHide()
		{
			unchecked
			{
				this.btnSend.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("btn_hide")) ));
			}
		}
		
		
		/// <summary>
		/// Sends "burn_empty" to the burn node; the numbered and bonus methods below each send
		/// their own names to the same machine.
		/// </summary>
		public virtual   void burn_BurnEmpty()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn_empty")) ));
			}
		}
		
		
		/// <summary>
		/// There is no method that takes a number. Selecting a numbered state such as "burn3" means
		/// calling burn_Burn3 directly, and an index outside 0 to 5 has no matching method.
		/// </summary>
		public virtual   void burn_Burn0()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn0")) ));
			}
		}
		
		
		public virtual   void burn_Burn1()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn1")) ));
			}
		}
		
		
		public virtual   void burn_Burn2()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn2")) ));
			}
		}
		
		
		public virtual   void burn_Burn3()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn3")) ));
			}
		}
		
		
		public virtual   void burn_Burn4()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn4")) ));
			}
		}
		
		
		public virtual   void burn_Burn5()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn5")) ));
			}
		}
		
		
		/// <summary>
		/// The bonus series stops at burn_bonus2, so it has three states against the six plain
		/// numbered ones.
		/// </summary>
		public virtual   void burn_BurnBonus0()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn_bonus0")) ));
			}
		}
		
		
		public virtual   void burn_BurnBonus1()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn_bonus1")) ));
			}
		}
		
		
		public virtual   void burn_BurnBonus2()
		{
			unchecked
			{
				this.burn.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("burn_bonus2")) ));
			}
		}
	}
}
