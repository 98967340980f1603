/*
 * Binds the nodes of the ring-unlocked popup to fields and exposes one method per state event for
 * the popup, its ring display and its claim button. The static constructor stores the layout
 * resource path in __meta__. initializeComponents finds ringUnlockedPopup under the root scene
 * object, then txtTitle, ring, txtPrize and btnClaim beneath the popup, and finally ringVideoCont
 * beneath ring. The popup methods send empty_popup, show_popup, show_prize, show_claim,
 * claim_prize or hide_popup to the popup node. The ring methods send empty or ring1 to ring5 to
 * the ring node, which has a separate machine, so callers set ring and popup state independently.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Content;
using sydenor.common.ui;
using haxe.lang;

namespace heat.views.ext.rings.ringUnlockedPopup
{
	public class SceneRingUnlockedPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		static SceneRingUnlockedPopupView()
		{
			// The inner object holds only the one-element path array, and the outer object
			// wrapping it becomes __meta__.
			object metaObj = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/RingUnlockedPopup/sceneRingUnlockedPopup.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{metaObj}, new int[]{}, new double[]{});
		}

		public global::Evtero.Scene.V3.ControlNode ringUnlockedPopup;
		public global::Evtero.Scene.V3.BitmapTextNode txtTitle;
		public global::Evtero.Scene.V3.ControlNode ring;
		public global::Evtero.Scene.V3.BitmapTextNode txtPrize;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClaim;
		public global::Evtero.Scene.V3.ContainerNode ringVideoCont;
		public SceneRingUnlockedPopupView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public override void initializeComponents()
		{
			this.ringUnlockedPopup = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("ringUnlockedPopup");
			// Lookups from here on start at ringUnlockedPopup, so that field has to be set before
			// them.
			this.txtTitle = this.ringUnlockedPopup.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtTitle");
			this.ring = this.ringUnlockedPopup.FindById<global::Evtero.Scene.V3.ControlNode>("ring");
			this.txtPrize = this.ringUnlockedPopup.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtPrize");
			this.btnClaim = this.ringUnlockedPopup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnClaim");
			// ringVideoCont is searched for under ring rather than under the popup, so this line
			// must stay after ring is assigned. Moving it earlier would call FindById on a null
			// reference and throw NullReferenceException.
			this.ringVideoCont = this.ring.FindById<global::Evtero.Scene.V3.ContainerNode>("ringVideoCont");
			// The base call comes after all six fields are set.
			base.initializeComponents();
		}

		/// <summary>
		/// All six popup methods target ringUnlockedPopup's state machine and build a fresh event
		/// per call. Nothing here enforces an order among them; any sequencing is up to the
		/// machine's transitions.
		/// </summary>
		public virtual void ringUnlockedPopup_EmptyPopup()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ringUnlockedPopup;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("empty_popup");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ringUnlockedPopup_ShowPopup()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ringUnlockedPopup;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("show_popup");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ringUnlockedPopup_ShowPrize()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ringUnlockedPopup;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("show_prize");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ringUnlockedPopup_ShowClaim()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ringUnlockedPopup;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("show_claim");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ringUnlockedPopup_ClaimPrize()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ringUnlockedPopup;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("claim_prize");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ringUnlockedPopup_HidePopup()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ringUnlockedPopup;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("hide_popup");
			this1.StateMachine.SendEvent(_evt);
		}

		/// <summary>
		/// The ring methods go to the ring node, not the popup. ring_Empty sends empty, and
		/// ring_RingN sends ringN for N from 1 to 5, so ring_Ring3 sends ring3. No method exists
		/// for any other number, so a caller choosing by a computed index must map it to one of
		/// these five.
		/// </summary>
		public virtual void ring_Empty()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ring;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("empty");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ring_Ring1()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ring;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("ring1");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ring_Ring2()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ring;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("ring2");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ring_Ring3()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ring;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("ring3");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ring_Ring4()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ring;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("ring4");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void ring_Ring5()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.ring;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("ring5");
			this1.StateMachine.SendEvent(_evt);
		}

		/// <summary>
		/// Sends up to btnClaim's own state machine. It does not call ringUnlockedPopup_ClaimPrize,
		/// so a caller wanting both the button event and the popup event must send each one.
		/// </summary>
		public virtual void btnClaim_Up()
		{
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnClaim;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("up");
			this1.StateMachine.SendEvent(_evt);
		}

		public static object __meta__;
	}
}
