/*
 * Binds a full-screen shadow node and a lock-screen button found inside it, and exposes one
 * trigger per shadow event plus an "up" trigger for the button. initializeComponents finds
 * shadowScreen from the scene object and then btnLockScreen from shadowScreen, so it must run
 * before any trigger. Each trigger reads the node's StateMachine at call time and sends a freshly
 * built ParamEvent<string> carrying the event name.
 */
using System;

using haxe.lang;

namespace heat.views.ext.prizesOnPlaces {
	public class SceneShadowScreenView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		/// <summary>
		/// Root of this view and target of the six shadow events, from "shadow_empty" to
		/// "shadow_prize_close".
		/// </summary>
		public Evtero.Scene.V3.ControlNode shadowScreen;
		
		/// <summary>
		/// Button found from shadowScreen, so it can only be resolved after shadowScreen.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnLockScreen;
		
		public static object __meta__;
		/// <summary>
		/// Runs once, before the type is first used, and stores this view's asset path as nested
		/// DynamicObject data in __meta__.
		/// </summary>
		static SceneShadowScreenView() {
			object __temp_meta9 = ((object) (new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/PrizesOnPlaces/sceneShadowScreen.object"})}, new int[]{}, new double[]{})) );
			global::heat.views.ext.prizesOnPlaces.SceneShadowScreenView.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta9}, new int[]{}, new double[]{})) );
		}
		
		
		/// <summary>
		/// Passes the root container and content manager to UIControl; both fields remain null
		/// until initializeComponents.
		/// </summary>
		public SceneShadowScreenView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) )) {
			unchecked {
				#line 11 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				{
				}
				
				
				#line 11 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
			}
			
		}
		
		
		/// <summary>
		/// The order matters here: shadowScreen is looked up first because btnLockScreen is
		/// searched from it. base.initializeComponents is called only after both fields are set.
		/// </summary>
		public override void initializeComponents() {
			unchecked {
				#line 23 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				string _nodeId = "shadowScreen";
				
				#line 23 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this.shadowScreen = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId);
				
				#line 38 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				string _nodeId1 = "btnLockScreen";
				
				#line 38 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this.btnLockScreen = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.shadowScreen) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId1);
				
				#line 48 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				base.initializeComponents();
				
				#line 23 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
			}
			
		}
		
		
		/// <summary>
		/// Sends "shadow_empty" to shadowScreen; calling it before initializeComponents finds the
		/// field still null.
		/// </summary>
		public virtual void shadowScreen_ShadowEmpty() {
			unchecked {
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadowScreen.StateMachine;
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("shadow_empty"))) ));
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "shadow_info_open" to shadowScreen.
		/// </summary>
		public virtual void shadowScreen_ShadowInfoOpen() {
			unchecked {
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadowScreen.StateMachine;
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("shadow_info_open"))) ));
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "shadow_info_close" to shadowScreen.
		/// </summary>
		public virtual void shadowScreen_ShadowInfoClose() {
			unchecked {
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadowScreen.StateMachine;
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("shadow_info_close"))) ));
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "shadow_prize_open" to shadowScreen.
		/// </summary>
		public virtual void shadowScreen_ShadowPrizeOpen() {
			unchecked {
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadowScreen.StateMachine;
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("shadow_prize_open"))) ));
				
				#line 26 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "shadow_more_info_start" to shadowScreen; it has no matching end event here.
		/// </summary>
		public virtual void shadowScreen_ShadowMoreInfoStart() {
			unchecked {
				#line 27 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadowScreen.StateMachine;
				
				#line 27 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("shadow_more_info_start"))) ));
				
				#line 27 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "shadow_prize_close" to shadowScreen.
		/// </summary>
		public virtual void shadowScreen_ShadowPrizeClose() {
			unchecked {
				#line 27 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadowScreen.StateMachine;
				
				#line 27 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("shadow_prize_close"))) ));
				
				#line 27 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnLockScreen's own state machine, not to shadowScreen.
		/// </summary>
		public virtual void btnLockScreen_Up() {
			unchecked {
				#line 42 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnLockScreen.StateMachine;
				
				#line 42 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 42 "Ext/PrizesOnPlaces/SceneShadowScreenView.hx"
				this1.SendEvent(e);
			}
			
		}
	}
}
