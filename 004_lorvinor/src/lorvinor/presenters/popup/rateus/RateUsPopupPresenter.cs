/*
 * Shows a rate-us popup with five star buttons and a "not now" button. Every choice closes the
 * popup with a RateUsActionType that pairs a type string with a star count string. Stars 1 to 3 go
 * through negativeSelected and close with type "3". Stars 4 and 5 go through positiveSelected and
 * close with type "2". The not-now button and cancel both go through onClose and produce type "1"
 * with stars "0". onInit adds the six click handlers, and removeListeners takes them off after a
 * star is picked or when the presenter is disposed.
 */
using System;
using haxe.lang;
using haxe.ds;
using heat.views.lobby.popups.rateUs;
namespace lorvinor.presenters.popup.rateus{
	/// <summary>
	/// Result record with two strings and dynamic field access. It is built by the presenter below.
	/// </summary>
	public class RateUsActionType : global::haxe.lang.HxObject {
		/// <summary>
		/// Constructor that leaves both fields unset.
		/// </summary>
		public RateUsActionType(global::haxe.lang.EmptyObject empty){
		}
		
		
		/// <summary>
		/// Passes both strings to the shared constructor body, which replaces a null star count
		/// with "0".
		/// </summary>
		public RateUsActionType(string type, string starsCount){
			global::lorvinor.presenters.popup.rateus.RateUsActionType.__hx_ctor_pf_presenters_popup_rateus_RateUsActionType(this, type, starsCount);
		}
		
		
		public static    void __hx_ctor_pf_presenters_popup_rateus_RateUsActionType(global::lorvinor.presenters.popup.rateus.RateUsActionType __hx_this, string type, string starsCount){
			// refEq against default(string) catches a null starsCount. For example, ("1", null) is
			// stored as type "1" and starsCount "0".
			if (global::haxe.lang.Runtime.refEq(starsCount, default(string))) {
				starsCount = "0";
			}
			__hx_this.type = type;
			__hx_this.starsCount = starsCount;
		}
		
		
		public    string type;
		public    string starsCount;
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				// This hash sets starsCount, and the value is turned into a string by
				// Runtime.toString. Hashes that match neither case go to the base class.
				case 2015406:
				{
					this.starsCount = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				// This hash sets type, with the same string conversion.
				case 1292432058:
				{
					this.type = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				// Reads back the same two fields that __hx_setField writes, by the same hashes.
				case 2015406:
				{
					return this.starsCount;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr){
			// Adds both field names, then the base class fields.
			baseArr.push("starsCount");
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}


namespace lorvinor.presenters.popup.rateus{
	/// <summary>
	/// Presenter for the rate-us popup. Its result is a RateUsActionType and its view is a
	/// SceneRateUsView.
	/// </summary>
	public class RateUsPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.presenters.popup.rateus.RateUsActionType, global::heat.views.lobby.popups.rateUs.SceneRateUsView> , global::System.IDisposable{
		public RateUsPopupPresenter(global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(){
			this._analyticsTracker = analyticsTracker;
		}
		
		
		/// <summary>
		/// Receives one event per star click or close.
		/// </summary>
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		/// <summary>
		/// Shortcut to popup.view with the view's own type.
		/// </summary>
		public global::heat.views.lobby.popups.rateUs.SceneRateUsView get_typedView(){
			return this.popup.view;
		}
		
		
		/// <summary>
		/// Only wires the buttons. The view's text and layout are left as the view defines them.
		/// </summary>
		public override    void onInit(){
			this.addListeners();
		}
		
		
		/// <summary>
		/// Cancel is treated like the not-now button, so it is also tracked and closes with type
		/// "1" and stars "0".
		/// </summary>
		public override    void onCancel(){
			this.onClose();
		}
		
		
		/// <summary>
		/// View type the base presenter uses for this popup.
		/// </summary>
		public override   global::System.Type getViewType(){
			return typeof(global::heat.views.lobby.popups.rateUs.SceneRateUsView);
		}
		
		
		/// <summary>
		/// Removes the click handlers.
		/// </summary>
		public virtual    void Dispose(){
			this.removeListeners();
		}
		
		
		/// <summary>
		/// Connects btnStar1 to btnStar5 to onStarClick1 to onStarClick5, and btnNotNowMain to
		/// onClose. Each view lookup throws NullReferenceException if the view or button is
		/// missing.
		/// </summary>
		public virtual    void addListeners(){
			heat.views.lobby.popups.rateUs.SceneRateUsView view = this.popup.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp = view.btnStar1;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp) );
			if (tmp1 == null) throw new global::System.NullReferenceException();
			tmp1.Clicked += new global::System.Action(this.onStarClick1);
			heat.views.lobby.popups.rateUs.SceneRateUsView view1 = this.popup.view;
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp2 = view1.btnStar2;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp3 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp2) );
			if (tmp3 == null) throw new global::System.NullReferenceException();
			tmp3.Clicked += new global::System.Action(this.onStarClick2);
			heat.views.lobby.popups.rateUs.SceneRateUsView view2 = this.popup.view;
			if (view2 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp4 = view2.btnStar3;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp4) );
			if (tmp5 == null) throw new global::System.NullReferenceException();
			tmp5.Clicked += new global::System.Action(this.onStarClick3);
			heat.views.lobby.popups.rateUs.SceneRateUsView view3 = this.popup.view;
			if (view3 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp6 = view3.btnStar4;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp7 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp6) );
			if (tmp7 == null) throw new global::System.NullReferenceException();
			tmp7.Clicked += new global::System.Action(this.onStarClick4);
			heat.views.lobby.popups.rateUs.SceneRateUsView view4 = this.popup.view;
			if (view4 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp8 = view4.btnStar5;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp9 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp8) );
			if (tmp9 == null) throw new global::System.NullReferenceException();
			tmp9.Clicked += new global::System.Action(this.onStarClick5);
			heat.views.lobby.popups.rateUs.SceneRateUsView view5 = this.popup.view;
			if (view5 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp10 = view5.btnNotNowMain;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp11 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp10) );
			if (tmp11 == null) throw new global::System.NullReferenceException();
			tmp11.Clicked += new global::System.Action(this.onClose);
		}
		
		
		/// <summary>
		/// Mirrors addListeners with new delegates of the same methods, which C# delegate equality
		/// matches to the added ones. Star 5 is removed before star 4, but each removal stands on
		/// its own.
		/// </summary>
		public virtual    void removeListeners(){
			heat.views.lobby.popups.rateUs.SceneRateUsView view = this.popup.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp = view.btnStar1;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp) );
			if (tmp1 == null) throw new global::System.NullReferenceException();
			tmp1.Clicked -= new global::System.Action(this.onStarClick1);
			heat.views.lobby.popups.rateUs.SceneRateUsView view1 = this.popup.view;
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp2 = view1.btnStar2;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp3 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp2) );
			if (tmp3 == null) throw new global::System.NullReferenceException();
			tmp3.Clicked -= new global::System.Action(this.onStarClick2);
			heat.views.lobby.popups.rateUs.SceneRateUsView view2 = this.popup.view;
			if (view2 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp4 = view2.btnStar3;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp4) );
			if (tmp5 == null) throw new global::System.NullReferenceException();
			tmp5.Clicked -= new global::System.Action(this.onStarClick3);
			heat.views.lobby.popups.rateUs.SceneRateUsView view3 = this.popup.view;
			if (view3 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp6 = view3.btnStar5;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp7 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp6) );
			if (tmp7 == null) throw new global::System.NullReferenceException();
			tmp7.Clicked -= new global::System.Action(this.onStarClick5);
			heat.views.lobby.popups.rateUs.SceneRateUsView view4 = this.popup.view;
			if (view4 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp8 = view4.btnStar4;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp9 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp8) );
			if (tmp9 == null) throw new global::System.NullReferenceException();
			tmp9.Clicked -= new global::System.Action(this.onStarClick4);
			heat.views.lobby.popups.rateUs.SceneRateUsView view5 = this.popup.view;
			if (view5 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp10 = view5.btnNotNowMain;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp11 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp10) );
			if (tmp11 == null) throw new global::System.NullReferenceException();
			tmp11.Clicked -= new global::System.Action(this.onClose);
		}
		
		
		/// <summary>
		/// Each star handler passes its own number as a string: 1 to 3 to negativeSelected, 4 and 5
		/// to positiveSelected.
		/// </summary>
		public virtual    void onStarClick1(){
			this.negativeSelected("1");
		}
		
		
		public virtual    void onStarClick2(){
			this.negativeSelected("2");
		}
		
		
		public virtual    void onStarClick3(){
			this.negativeSelected("3");
		}
		
		
		public virtual    void onStarClick4(){
			this.positiveSelected("4");
		}
		
		
		public virtual    void onStarClick5(){
			this.positiveSelected("5");
		}
		
		
		/// <summary>
		/// Records RateUsPopup_STARS_CLICKED with a StarsCount entry and removes the listeners
		/// before closing. For example, star 2 records StarsCount "2" and closes with type "3" and
		/// stars "2".
		/// </summary>
		public virtual    void negativeSelected(string starsCount){
			global::lorvinor.controllers.analytics.IAnalyticsTracker tracker = this._analyticsTracker;
			global::haxe.ds.StringMap<object> data = new global::haxe.ds.StringMap<object>();
			data.@set("StarsCount", ((object) (starsCount) ));
			tracker.trackEvent("RateUsPopup_STARS_CLICKED", data, new global::haxe.lang.Null<int>(default(int), false));
			this.removeListeners();
			this.popup.doClose(new global::lorvinor.presenters.popup.rateus.RateUsActionType("3", starsCount));
		}
		
		
		/// <summary>
		/// Same steps as negativeSelected with type "2". For example, star 5 closes with type "2"
		/// and stars "5".
		/// </summary>
		public virtual    void positiveSelected(string starsCount){
			global::lorvinor.controllers.analytics.IAnalyticsTracker tracker = this._analyticsTracker;
			global::haxe.ds.StringMap<object> data = new global::haxe.ds.StringMap<object>();
			data.@set("StarsCount", ((object) (starsCount) ));
			tracker.trackEvent("RateUsPopup_STARS_CLICKED", data, new global::haxe.lang.Null<int>(default(int), false));
			this.removeListeners();
			this.popup.doClose(new global::lorvinor.presenters.popup.rateus.RateUsActionType("2", starsCount));
		}
		
		
		/// <summary>
		/// Records the close event with no data and closes with type "1" and stars "0". Unlike the
		/// star paths, it does not call removeListeners itself.
		/// </summary>
		public virtual    void onClose(){
			this._analyticsTracker.trackEvent("RateUsPopup_CLOSE_CLICKED", default(global::haxe.ds.StringMap<object>), new global::haxe.lang.Null<int>(default(int), false));
			this.popup.doClose(new global::lorvinor.presenters.popup.rateus.RateUsActionType("1", "0"));
		}
		
		
	}
}
