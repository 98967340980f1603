/*
 * Binds the nodes of the crowns-on-places panel to fields and drives its states through string
 * events. The static constructor stores the layout resource path in __meta__. initializeComponents
 * finds crownsOnPlaces under the root scene object and every other node beneath it, so
 * crownsOnPlaces has to be found first. The four crownsOnPlaces_ methods send prize_empty,
 * prize_open, prize_static or prize_close to that node's state machine. btnClose_Up sends up to
 * the close button's own machine. Every one of these methods needs initializeComponents to have
 * run first, because until then the fields are null.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Layout;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Content;
using sydenor.common.ui;
using haxe.lang;

namespace heat.views.ext.prizesOnPlaces
{
	public class CrownsOnPlacesView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		static CrownsOnPlacesView()
		{
			// The path string is the only value placed in the inner object. The outer object wraps
			// it and is stored as __meta__.
			object metaObj = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PrizesOnPlaces/crownsOnPlaces.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{metaObj}, new int[]{}, new double[]{});
		}

		public global::Evtero.Scene.V3.ControlNode crownsOnPlaces;
		public global::Evtero.Scene.V3.RenderStatesNode contentPrize;
		public global::Evtero.Scene.V3.ContainerNode photoCont;
		public global::Evtero.Scene.V3.BitmapTextNode txtTitleLeadePrize;
		public global::Evtero.Scene.V3.Layout.SpriteLayoutElementNode crown;
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtLeaderRingPointsPrize;
		public global::Evtero.Scene.V3.LayeredBitmap3TextNode txtLeaderChipsPrize;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		public CrownsOnPlacesView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public override void initializeComponents()
		{
			this.crownsOnPlaces = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("crownsOnPlaces");
			// Each remaining lookup starts from crownsOnPlaces rather than the root, so these ids
			// are resolved within that node. If the lookups were reordered ahead of the line
			// above, they would run on a null reference.
			this.contentPrize = this.crownsOnPlaces.FindById<global::Evtero.Scene.V3.RenderStatesNode>("contentPrize");
			this.photoCont = this.crownsOnPlaces.FindById<global::Evtero.Scene.V3.ContainerNode>("photoCont");
			this.txtTitleLeadePrize = this.crownsOnPlaces.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtTitleLeadePrize");
			this.crown = this.crownsOnPlaces.FindById<global::Evtero.Scene.V3.Layout.SpriteLayoutElementNode>("crown");
			this.txtLeaderRingPointsPrize = this.crownsOnPlaces.FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>("txtLeaderRingPointsPrize");
			this.txtLeaderChipsPrize = this.crownsOnPlaces.FindById<global::Evtero.Scene.V3.LayeredBitmap3TextNode>("txtLeaderChipsPrize");
			this.btnClose = this.crownsOnPlaces.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnClose");
			// Called only after all eight fields have been assigned.
			base.initializeComponents();
		}

		/// <summary>
		/// Each call builds a new ParamEvent, and its name alone decides the change. Nothing here
		/// enforces an order among the four prize events; any sequencing comes from the state
		/// machine they are sent to.
		/// </summary>
		public virtual void crownsOnPlaces_PrizeEmpty()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.crownsOnPlaces;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("prize_empty");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void crownsOnPlaces_PrizeOpen()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.crownsOnPlaces;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("prize_open");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void crownsOnPlaces_PrizeStatic()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.crownsOnPlaces;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("prize_static");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void crownsOnPlaces_PrizeClose()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.crownsOnPlaces;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("prize_close");
			this1.StateMachine.SendEvent(_evt);
		}

		/// <summary>
		/// Sends up to btnClose's own state machine, not to crownsOnPlaces. It does not also call
		/// crownsOnPlaces_PrizeClose, so a caller that wants the panel to change state must send
		/// that event separately.
		/// </summary>
		public virtual void btnClose_Up()
		{
			global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.btnClose;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("up");
			this1.StateMachine.SendEvent(_evt);
		}

		public static object __meta__;
	}
}
