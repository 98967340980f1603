/*
 * Binds the personal-offer popup. The static constructor records its scene asset path in __meta__.
 * initializeComponents resolves seven nodes directly under the root scene object and then the
 * price text inside the price button. The two _Up methods send an event built from the same string
 * to one button's state machine or the other. The event methods, and any use of the fields, depend
 * on initializeComponents having run first.
 */
using hxautofac;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.personalOffer {
	public class ScenePersonalOfferPopupView: UIControl, IInjectable {
		public static object __meta__;
		static ScenePersonalOfferPopupView() {
			var tmp1 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/PersonalOffer/scenePersonalOfferPopup.object"})}, new int[]{}, new double[]{});
			
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
		}
		
		public ScenePersonalOfferPopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) :base(rootSceneObject, contentManager) {
			
		}
		
		public ControlNode background;
		
		public BitmapTextNode txtSale;
		
		public BitmapTextNode txtTimer;
		
		public BitmapTextNode txtOldChipsAmount;
		
		public BitmapTextNode txtChipsAmount;
		
		/// <summary>
		/// Besides being a button, this node is the parent in which txtPrice is searched.
		/// </summary>
		public ButtonNode btnPrice;
		
		public ButtonNode btnClose;
		
		public virtual void btnPrice_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.btnPrice) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		public virtual void btnClose_Up() {
			((global::Evtero.Scene.V3.ControlNode) (this.btnClose) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
		}
		
		
		/// <summary>
		/// This text node sits inside btnPrice rather than under the root. It is declared after the
		/// button handlers but is filled last in initializeComponents.
		/// </summary>
		public BitmapTextNode txtPrice;
		
		override public void  initializeComponents() {
			{
				string value = "background";
				this.background = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(value);
			}
			
			
			{
				string value1 = "txtSale";
				this.txtSale = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>(value1);
			}
			
			
			{
				string value2 = "txtTimer";
				this.txtTimer = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>(value2);
			}
			
			
			{
				string value3 = "txtOldChipsAmount";
				this.txtOldChipsAmount = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>(value3);
			}
			
			
			{
				string value4 = "txtChipsAmount";
				this.txtChipsAmount = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>(value4);
			}
			
			
			{
				string value5 = "btnPrice";
				this.btnPrice = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(value5);
			}
			
			
			{
				string value6 = "btnClose";
				this.btnClose = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(value6);
			}
			
			
			{
				// This block must stay after the btnPrice lookup, because it searches beneath that
				// node; run earlier, it would call FindById on null and throw
				// NullReferenceException.
				global::System.Object tmp = default(global::System.Object);
				
				string id = "txtPrice";
				
				tmp = ( (global::System.Object) (( ((global::Evtero.Scene.V3.AbstractNode) (this.btnPrice) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(id)) ) );
				
				this.txtPrice = ( (global::Evtero.Scene.V3.BitmapTextNode) (tmp) );
			}
			
			
			// Base initialization follows once all eight fields are assigned.
			base.initializeComponents();
		}
		
		
	}
}
