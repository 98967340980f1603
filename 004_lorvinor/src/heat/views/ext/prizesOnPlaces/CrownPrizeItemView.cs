/*
 * Binds the nodes of one crown prize item to fields and lets callers switch its shadow on or off.
 * The static constructor stores the item's layout resource path in __meta__. initializeComponents
 * first finds prizeItem under the root scene object and then the other four nodes under prizeItem.
 * After that, shadow_On and shadow_Off send a string event to the shadow node's state machine.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Content;
using sydenor.common.ui;
using haxe.lang;

namespace heat.views.ext.prizesOnPlaces
{
	public class CrownPrizeItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		static CrownPrizeItemView()
		{
			// The inner object holds a one-element array with the layout path. The next line wraps
			// it in an outer object, and that outer object becomes the type's __meta__.
			object metaObj = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PrizesOnPlaces/crownPrizeItem.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.prizesOnPlaces.CrownPrizeItemView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{metaObj}, new int[]{}, new double[]{});
		}

		public global::Evtero.Scene.V3.ControlNode prizeItem;
		public global::Evtero.Scene.V3.ControlNode shadow;
		public global::Evtero.Scene.V3.BitmapTextNode txtChipsPrize;
		public global::Evtero.Scene.V3.ControlNode crown;
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtRingPointsPrize;
		public CrownPrizeItemView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public override void initializeComponents()
		{
			this.prizeItem = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("prizeItem");
			// This lookup and the next three start from prizeItem, not the root, so prizeItem must
			// be assigned first.
			this.shadow = this.prizeItem.FindById<global::Evtero.Scene.V3.ControlNode>("shadow");
			this.txtChipsPrize = this.prizeItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtChipsPrize");
			this.crown = this.prizeItem.FindById<global::Evtero.Scene.V3.ControlNode>("crown");
			this.txtRingPointsPrize = this.prizeItem.FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>("txtRingPointsPrize");
			// All five fields are set before the base call runs.
			base.initializeComponents();
		}

		/// <summary>
		/// Call only after initializeComponents has run. Before that, shadow is null and this
		/// method throws NullReferenceException. shadow_Off works the same way but sends off.
		/// </summary>
		public virtual void shadow_On()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.shadow;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("on");
			this1.StateMachine.SendEvent(_evt);
		}

		public virtual void shadow_Off()
		{
			global::Evtero.Scene.V3.ControlNode this1 = this.shadow;
			global::Evtero.Events.Event _evt = new global::Evtero.Events.ParamEvent<string>("off");
			this1.StateMachine.SendEvent(_evt);
		}

		public static object __meta__;
	}
}
