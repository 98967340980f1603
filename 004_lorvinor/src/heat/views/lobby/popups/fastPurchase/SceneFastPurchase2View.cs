/*
 * Binds the nodes of a purchase popup with one offer to public fields, and exposes helpers that
 * switch its buttons between states. initializeComponents first finds the FastPurchase control
 * under the root scene object. It then finds the named text, container and button nodes inside
 * FastPurchase, and the two label nodes inside btnBuy, before calling the base class. The button
 * helpers send a string event to a button's state machine, so they depend on initializeComponents
 * having filled in the button fields. The static constructor stores the scene resource path in
 * __meta__.
 */
using System;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Events;
using Evtero.Scene.V3.Widgets;
namespace heat.views.lobby.popups.fastPurchase
{
	public class SceneFastPurchase2View : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Shared by all instances and set once by the static constructor: a DynamicObject under
		/// one integer key, wrapping another that holds an array with the scene resource path.
		/// </summary>
		public static  object __meta__;
		/// <summary>
		/// Search root for every other field in this view, so it is the first field that
		/// initializeComponents assigns.
		/// </summary>
		public  Evtero.Scene.V3.ControlNode fastPurchase;
		public  Evtero.Scene.V3.BitmapTextNode txtBalanceTitle2;
		public  Evtero.Scene.V3.BitmapTextNode txtTitleMinBalance;
		public  Evtero.Scene.V3.BitmapTextNode txtBalanceTitle1;
		public  Evtero.Scene.V3.BitmapTextNode txtTitle;
		public  Evtero.Scene.V3.Widgets.ButtonNode btnBuy;
		public  Evtero.Scene.V3.BitmapTextNode txtChipsShadow;
		public  Evtero.Scene.V3.BitmapTextNode txtChips;
		public  Evtero.Scene.V3.BitmapTextNode txtPrice;
		public  Evtero.Scene.V3.ContainerNode contItems;
		public  Evtero.Scene.V3.Widgets.ButtonNode closeBtn;
		public  Evtero.Scene.V3.BitmapTextNode btnName;
		public  Evtero.Scene.V3.BitmapTextNode btnNameGlow;
		public SceneFastPurchase2View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			
		}
		
		/// <summary>
		/// Lookups run top-down: FastPurchase from the root, most nodes from FastPurchase, and
		/// btnName and btnNameGlow from btnBuy. btnBuy must therefore be assigned before those two
		/// lookups. The base call comes last, after every field is set.
		/// </summary>
		public override void  initializeComponents()
		{
			string __temp_fid80 = "FastPurchase";
			this.fastPurchase = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid80);
			string __temp_fid81 = "txtBalanceTitle2";
			this.txtBalanceTitle2 = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid81);
			string __temp_fid82 = "txtTitleMinBalance";
			this.txtTitleMinBalance = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid82);
			string __temp_fid83 = "txtBalanceTitle1";
			this.txtBalanceTitle1 = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid83);
			string __temp_fid84 = "txtTitle";
			this.txtTitle = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid84);
			string __temp_fid85 = "btnBuy";
			this.btnBuy = this.fastPurchase.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_fid85);
			string __temp_fid86 = "txtChipsShadow";
			this.txtChipsShadow = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid86);
			string __temp_fid87 = "txtChips";
			this.txtChips = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid87);
			string __temp_fid88 = "txtPrice";
			this.txtPrice = this.fastPurchase.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid88);
			string __temp_fid89 = "contItems";
			this.contItems = this.fastPurchase.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid89);
			// The scene id is written CloseBtn with a capital C while the field is closeBtn; the
			// lookup uses the id exactly as it appears here.
			string __temp_fid90 = "CloseBtn";
			this.closeBtn = this.fastPurchase.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_fid90);
			string __temp_fid91 = "btnName";
			// Searches inside the buy button rather than FastPurchase, so this label is bound as a
			// child of btnBuy.
			this.btnName = this.btnBuy.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid91);
			string __temp_fid92 = "btnNameGlow";
			this.btnNameGlow = this.btnBuy.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid92);
			base.initializeComponents();
		}
		
		/// <summary>
		/// Sends a ParamEvent carrying "up" to btnBuy's state machine; which state that selects is
		/// defined by the scene's state machine, not here.
		/// </summary>
		public virtual   void btnBuy_Up()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt78 = this.btnBuy;
			// The cast to ControlNode is how the StateMachine property is reached. btnBuy is still
			// null if initializeComponents has not run, so this line would throw
			// NullReferenceException.
			Evtero.Fsm.BaseState __temp_stmt79 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt78) ).StateMachine;
			Evtero.Events.Event __temp_stmt80 = new global::Evtero.Events.ParamEvent<string>(((string) ("up") ));
			__temp_stmt79.SendEvent(__temp_stmt80);
		}
		
		
		/// <summary>
		/// Same path as btnBuy_Up, but the event carries "dis" instead of "up".
		/// </summary>
		public virtual   void btnBuy_Dis()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt81 = this.btnBuy;
			Evtero.Fsm.BaseState __temp_stmt82 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt81) ).StateMachine;
			Evtero.Events.Event __temp_stmt83 = new global::Evtero.Events.ParamEvent<string>(((string) ("dis") ));
			__temp_stmt82.SendEvent(__temp_stmt83);
		}
		
		
		/// <summary>
		/// Same path as btnBuy_Up, applied to the close button's state machine.
		/// </summary>
		public virtual   void closeBtn_Up()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt84 = this.closeBtn;
			Evtero.Fsm.BaseState __temp_stmt85 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt84) ).StateMachine;
			Evtero.Events.Event __temp_stmt86 = new global::Evtero.Events.ParamEvent<string>(((string) ("up") ));
			__temp_stmt85.SendEvent(__temp_stmt86);
		}
		
		
		/// <summary>
		/// Runs once before the type is first used and fills __meta__ with the scene path
		/// sceneFastPurchase2_@.object.
		/// </summary>
		static SceneFastPurchase2View()
		{
			object __temp_meta77 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/FastPurchase/sceneFastPurchase2_@.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta77}, new int[]{}, new double[]{});
		}
		
	}
}
