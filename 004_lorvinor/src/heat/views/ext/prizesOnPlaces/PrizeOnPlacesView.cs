/*
 * Wraps the popup scene Ext/PrizesOnPlaces/prizeOnPlaces.object as a UIControl.
 * initializeComponents finds the prizeOnPlaces root by id in the scene, then finds five children
 * by id beneath that root and stores them in public fields. The remaining methods drive the
 * scene's state machines by sending named string events: four go to the root control and one goes
 * to the close button. These methods therefore depend on initializeComponents having filled the
 * fields first.
 */
using System;
using Evtero.Components;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Graphics;
using Evtero.Scene.V3;
using Evtero.Utils;
using hxautofac;
using haxe.lang;

namespace heat.views.ext.prizesOnPlaces
{
	public class PrizeOnPlacesView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static object __meta__;
		/// <summary>
		/// The search root for the other five lookups; it is assigned only in initializeComponents.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode prizeOnPlaces;
		
		public global::Evtero.Scene.V3.RenderStatesNode contentPrize;
		
		public global::Evtero.Scene.V3.ContainerNode photoCont;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtTitleLeadePrize;
		
		public global::Evtero.Scene.V3.LayeredBitmap3TextNode txtLeaderPrize;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		
		static PrizeOnPlacesView()
		{
			object resourceMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PrizesOnPlaces/prizeOnPlaces.object"})}, new int[]{}, new double[]{});
			heat.views.ext.prizesOnPlaces.PrizeOnPlacesView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		
		
		public PrizeOnPlacesView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
				base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			string rootObj34 = "prizeOnPlaces";
			// This lookup must come first, because each FindById after it searches under
			// prizeOnPlaces rather than the whole scene. If it ran later, those calls would go
			// through a null reference.
			this.prizeOnPlaces = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rootObj34);
			string rootObj35 = "contentPrize";
			this.contentPrize = ((global::Evtero.Scene.V3.AbstractNode) (this.prizeOnPlaces) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>(rootObj35);
			string rootObj36 = "photoCont";
			this.photoCont = ((global::Evtero.Scene.V3.AbstractNode) (this.prizeOnPlaces) ).FindById<global::Evtero.Scene.V3.ContainerNode>(rootObj36);
			string rootObj37 = "txtTitleLeadePrize";
			this.txtTitleLeadePrize = ((global::Evtero.Scene.V3.AbstractNode) (this.prizeOnPlaces) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(rootObj37);
			string rootObj38 = "txtLeaderPrize";
			this.txtLeaderPrize = ((global::Evtero.Scene.V3.AbstractNode) (this.prizeOnPlaces) ).FindById<global::Evtero.Scene.V3.LayeredBitmap3TextNode>(rootObj38);
			string rootObj39 = "btnClose";
			this.btnClose = ((global::Evtero.Scene.V3.AbstractNode) (this.prizeOnPlaces) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(rootObj39);
			// Base initialization runs only after all six fields have been assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Sends the event named prize_empty to the root control's state machine; the scene's state
		/// setup decides which transition follows. If prizeOnPlaces is still null, reading
		/// StateMachine throws a NullReferenceException.
		/// </summary>
		public virtual void  prizeOnPlaces_PrizeEmpty()
		{
			global::Evtero.Scene.V3.ControlNode rootObj = this.prizeOnPlaces;
			global::Evtero.Fsm.BaseState stateMachine = rootObj.StateMachine;
			global::Evtero.Events.Event target = new global::Evtero.Events.ParamEvent<string>("prize_empty");
			stateMachine.SendEvent(target);
		}
		
		
		/// <summary>
		/// Follows the same pattern with prize_open, building a new ParamEvent on every call.
		/// </summary>
		public virtual void  prizeOnPlaces_PrizeOpen()
		{
			global::Evtero.Scene.V3.ControlNode rootObj = this.prizeOnPlaces;
			global::Evtero.Fsm.BaseState stateMachine = rootObj.StateMachine;
			global::Evtero.Events.Event target = new global::Evtero.Events.ParamEvent<string>("prize_open");
			stateMachine.SendEvent(target);
		}
		
		
		/// <summary>
		/// Sends prize_static to the same root state machine as the other prize methods.
		/// </summary>
		public virtual void  prizeOnPlaces_PrizeStatic()
		{
			global::Evtero.Scene.V3.ControlNode rootObj = this.prizeOnPlaces;
			global::Evtero.Fsm.BaseState stateMachine = rootObj.StateMachine;
			global::Evtero.Events.Event target = new global::Evtero.Events.ParamEvent<string>("prize_static");
			stateMachine.SendEvent(target);
		}
		
		
		/// <summary>
		/// Sends prize_close to the root control's state machine.
		/// </summary>
		public virtual void  prizeOnPlaces_PrizeClose()
		{
			global::Evtero.Scene.V3.ControlNode rootObj = this.prizeOnPlaces;
			global::Evtero.Fsm.BaseState stateMachine = rootObj.StateMachine;
			global::Evtero.Events.Event target = new global::Evtero.Events.ParamEvent<string>("prize_close");
			stateMachine.SendEvent(target);
		}
		
		
		/// <summary>
		/// Targets the close button's own state machine rather than the root's and sends up. It
		/// depends on btnClose having been found in initializeComponents.
		/// </summary>
		public virtual void  btnClose_Up()
		{
			global::Evtero.Scene.V3.Widgets.ButtonNode rootObj = this.btnClose;
			global::Evtero.Fsm.BaseState stateMachine = rootObj.StateMachine;
			global::Evtero.Events.Event target = new global::Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(target);
		}
	}
}
