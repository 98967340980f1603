/*
 * Binds the nodes of a purchase popup that shows two offers, item0 and item1, to public fields. It
 * also exposes helpers for each offer's buy button and for the close button. initializeComponents
 * finds FastPurchase from the root, then the shared title, ribbon, close and item nodes under it.
 * Next it finds each item's contItems, btnBuy and chip texts, and last the labels inside each buy
 * button. Both items contain children with the same ids, so each field carries an item0 or item1
 * prefix and each lookup searches only its own item. The button helpers post string events to
 * state machines and need initializeComponents to have run first.
 */
using System;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Events;
using Evtero.Scene.V3.Widgets;
namespace heat.views.lobby.popups.fastPurchase
{
	public class SceneFastPurchase4View : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Set once by the static constructor, in the same nested DynamicObject layout as the other
		/// views; only the scene path differs.
		/// </summary>
		public static  object __meta__;
		public  Evtero.Scene.V3.ControlNode fastPurchase;
		public  Evtero.Scene.V3.BitmapTextNode txtBalanceTitle2;
		public  Evtero.Scene.V3.BitmapTextNode txtTitleMinBalance;
		public  Evtero.Scene.V3.BitmapTextNode txtBalanceTitle1;
		public  Evtero.Scene.V3.BitmapTextNode txtTitle;
		/// <summary>
		/// Search root for the item1 offer's children; it must be assigned before any
		/// item1-prefixed lookup.
		/// </summary>
		public  Evtero.Scene.V3.ContainerNode item1;
		/// <summary>
		/// The ribbon texts are searched under FastPurchase itself, not inside item0 or item1, so
		/// they are not tied to either offer by the scene tree.
		/// </summary>
		public  Evtero.Scene.V3.BitmapTextNode txtRibbon2;
		public  Evtero.Scene.V3.BitmapTextNode txtRibbon1;
		public  Evtero.Scene.V3.BitmapTextNode txtRibbon0;
		public  Evtero.Scene.V3.ContainerNode item0;
		public  Evtero.Scene.V3.Widgets.ButtonNode closeBtn;
		/// <summary>
		/// Uses the same id, contItems, as item0contItems; the two are told apart only because one
		/// search starts at item1 and the other at item0.
		/// </summary>
		public  Evtero.Scene.V3.ContainerNode item1contItems;
		public  Evtero.Scene.V3.ContainerNode item0contItems;
		public  Evtero.Scene.V3.Widgets.ButtonNode item1btnBuy;
		public  Evtero.Scene.V3.Widgets.ButtonNode item0btnBuy;
		public  Evtero.Scene.V3.BitmapTextNode item1txtChipsShadow;
		public  Evtero.Scene.V3.BitmapTextNode item0txtChipsShadow;
		public  Evtero.Scene.V3.BitmapTextNode item1txtChips;
		public  Evtero.Scene.V3.BitmapTextNode item0txtChips;
		/// <summary>
		/// Label inside item1's buy button; its parent in the lookup is item1btnBuy, not item1.
		/// </summary>
		public  Evtero.Scene.V3.BitmapTextNode item1btnBuybtnName;
		public  Evtero.Scene.V3.BitmapTextNode item0btnBuybtnName;
		public  Evtero.Scene.V3.BitmapTextNode item1btnBuybtnNameGlow;
		public  Evtero.Scene.V3.BitmapTextNode item0btnBuybtnNameGlow;
		public SceneFastPurchase4View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			
		}
		
		/// <summary>
		/// Lookups fall into three tiers: nodes found from the root, then from FastPurchase, then
		/// from item0 and item1, then from their buy buttons. Each tier relies on fields set in the
		/// one before. base.initializeComponents runs only after all of them.
		/// </summary>
		public override void  initializeComponents()
		{
			string __temp_fid28 = "FastPurchase";
			this.fastPurchase = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid28);
			string __temp_fid29 = "txtBalanceTitle2";
			this.txtBalanceTitle2 = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid29);
			string __temp_fid30 = "txtTitleMinBalance";
			this.txtTitleMinBalance = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid30);
			string __temp_fid31 = "txtBalanceTitle1";
			this.txtBalanceTitle1 = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid31);
			string __temp_fid32 = "txtTitle";
			this.txtTitle = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid32);
			string __temp_fid33 = "item1";
			this.item1 = this.fastPurchase.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid33);
			string __temp_fid34 = "txtRibbon2";
			this.txtRibbon2 = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid34);
			string __temp_fid35 = "txtRibbon1";
			this.txtRibbon1 = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid35);
			string __temp_fid36 = "txtRibbon0";
			this.txtRibbon0 = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid36);
			string __temp_fid37 = "item0";
			this.item0 = this.fastPurchase.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid37);
			string __temp_fid38 = "CloseBtn";
			this.closeBtn = this.fastPurchase.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_fid38);
			// From here each pair repeats one id, first inside item1 and then inside item0.
			// Searching from the wrong item would bind the other offer's node.
			string __temp_fid39 = "contItems";
			this.item1contItems = this.item1.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid39);
			string __temp_fid40 = "contItems";
			this.item0contItems = this.item0.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid40);
			string __temp_fid41 = "btnBuy";
			this.item1btnBuy = this.item1.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_fid41);
			string __temp_fid42 = "btnBuy";
			this.item0btnBuy = this.item0.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_fid42);
			string __temp_fid43 = "txtChipsShadow";
			this.item1txtChipsShadow = this.item1.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid43);
			string __temp_fid44 = "txtChipsShadow";
			this.item0txtChipsShadow = this.item0.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid44);
			string __temp_fid45 = "txtChips";
			this.item1txtChips = this.item1.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid45);
			string __temp_fid46 = "txtChips";
			this.item0txtChips = this.item0.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid46);
			// These lookups search inside the buy buttons, so they must follow the item1btnBuy and
			// item0btnBuy assignments above.
			string __temp_fid47 = "btnName";
			this.item1btnBuybtnName = this.item1btnBuy.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid47);
			string __temp_fid48 = "btnName";
			this.item0btnBuybtnName = this.item0btnBuy.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid48);
			string __temp_fid49 = "btnNameGlow";
			this.item1btnBuybtnNameGlow = this.item1btnBuy.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid49);
			string __temp_fid50 = "btnNameGlow";
			this.item0btnBuybtnNameGlow = this.item0btnBuy.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid50);
			base.initializeComponents();
		}
		
		/// <summary>
		/// Sends a ParamEvent carrying "up" to the state machine of the item1 offer's buy button,
		/// reached through a ControlNode cast.
		/// </summary>
		public virtual   void item1btnBuy_Up()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt58 = this.item1btnBuy;
			Evtero.Fsm.BaseState __temp_stmt59 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt58) ).StateMachine;
			Evtero.Events.Event __temp_stmt60 = new global::Evtero.Events.ParamEvent<string>(((string) ("up") ));
			__temp_stmt59.SendEvent(__temp_stmt60);
		}
		
		
		/// <summary>
		/// Same as item1btnBuy_Up, but the event carries "dis".
		/// </summary>
		public virtual   void item1btnBuy_Dis()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt61 = this.item1btnBuy;
			Evtero.Fsm.BaseState __temp_stmt62 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt61) ).StateMachine;
			Evtero.Events.Event __temp_stmt63 = new global::Evtero.Events.ParamEvent<string>(((string) ("dis") ));
			__temp_stmt62.SendEvent(__temp_stmt63);
		}
		
		
		/// <summary>
		/// Same path as item1btnBuy_Up, but it targets item0's buy button, so each offer's button
		/// can be switched on its own.
		/// </summary>
		public virtual   void item0btnBuy_Up()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt64 = this.item0btnBuy;
			Evtero.Fsm.BaseState __temp_stmt65 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt64) ).StateMachine;
			Evtero.Events.Event __temp_stmt66 = new global::Evtero.Events.ParamEvent<string>(((string) ("up") ));
			__temp_stmt65.SendEvent(__temp_stmt66);
		}
		
		
		/// <summary>
		/// Sends "dis" to item0's buy button only; item1's button is not affected.
		/// </summary>
		public virtual   void item0btnBuy_Dis()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt67 = this.item0btnBuy;
			Evtero.Fsm.BaseState __temp_stmt68 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt67) ).StateMachine;
			Evtero.Events.Event __temp_stmt69 = new global::Evtero.Events.ParamEvent<string>(((string) ("dis") ));
			__temp_stmt68.SendEvent(__temp_stmt69);
		}
		
		
		/// <summary>
		/// The close button is shared by both offers and found under FastPurchase, not inside an
		/// item.
		/// </summary>
		public virtual   void closeBtn_Up()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt70 = this.closeBtn;
			Evtero.Fsm.BaseState __temp_stmt71 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt70) ).StateMachine;
			Evtero.Events.Event __temp_stmt72 = new global::Evtero.Events.ParamEvent<string>(((string) ("up") ));
			__temp_stmt71.SendEvent(__temp_stmt72);
		}
		
		
		/// <summary>
		/// Records sceneFastPurchase4_@.object as this view's scene path in __meta__.
		/// </summary>
		static SceneFastPurchase4View()
		{
			object __temp_meta27 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/FastPurchase/sceneFastPurchase4_@.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase4View.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta27}, new int[]{}, new double[]{});
		}
		
	}
}
