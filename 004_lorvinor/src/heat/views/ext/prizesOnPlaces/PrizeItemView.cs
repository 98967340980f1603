/*
 * Binds a prize item scene to three fields (the item root, a shadow node and a bitmap text node)
 * and lets callers switch the shadow with "on" and "off" events. initializeComponents has to run
 * first, because it assigns the fields that shadow_On and shadow_Off read.
 */
using System;

using haxe.lang;

namespace heat.views.ext.prizesOnPlaces {
	public class PrizeItemView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		public Evtero.Scene.V3.ControlNode prizeItem;
		
		public Evtero.Scene.V3.ControlNode shadow;
		
		/// <summary>
		/// The only field of BitmapTextNode type in these views; this class sends it no events, so
		/// anything done with it happens elsewhere.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode txtPrize;
		
		public static object __meta__;
		static PrizeItemView() {
			// Stores the asset path in a one-element array under one integer key, and the next
			// statement wraps that in an outer DynamicObject assigned to __meta__.
			object __temp_meta11 = ((object) (new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/PrizesOnPlaces/prizeItem.object"})}, new int[]{}, new double[]{})) );
			global::heat.views.ext.prizesOnPlaces.PrizeItemView.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta11}, new int[]{}, new double[]{})) );
		}
		
		
		/// <summary>
		/// Forwards to UIControl and sets nothing, so the fields stay null until
		/// initializeComponents.
		/// </summary>
		public PrizeItemView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) )) {
			unchecked {
				#line 11 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				{
				}
				
				
				#line 11 "Ext/PrizesOnPlaces/PrizeItemView.hx"
			}
			
		}
		
		
		/// <summary>
		/// Finds prizeItem from the scene object, then shadow and txtPrize from prizeItem, so the
		/// prizeItem lookup must come first; base.initializeComponents runs after all three are
		/// assigned.
		/// </summary>
		public override void initializeComponents() {
			unchecked {
				#line 24 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				string _nodeId = "prizeItem";
				
				#line 24 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				this.prizeItem = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId);
				
				#line 42 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				string _nodeId1 = "shadow";
				
				#line 42 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				this.shadow = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.prizeItem) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId1);
				
				#line 60 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				string _nodeId2 = "txtPrize";
				
				#line 60 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				this.txtPrize = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.prizeItem) )) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(_nodeId2);
				
				#line 69 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				base.initializeComponents();
				
				#line 24 "Ext/PrizesOnPlaces/PrizeItemView.hx"
			}
			
		}
		
		
		/// <summary>
		/// Reads shadow's state machine at call time and sends it a new "on" event.
		/// </summary>
		public virtual void shadow_On() {
			unchecked {
				#line 46 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadow.StateMachine;
				
				#line 46 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("on"))) ));
				
				#line 46 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "off" to the same shadow state machine; the two calls are separate, and nothing
		/// here tracks which one was sent last.
		/// </summary>
		public virtual void shadow_Off() {
			unchecked {
				#line 46 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				global::Evtero.Fsm.BaseState this1 = this.shadow.StateMachine;
				
				#line 46 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("off"))) ));
				
				#line 46 "Ext/PrizesOnPlaces/PrizeItemView.hx"
				this1.SendEvent(e);
			}
			
		}
	}
}
