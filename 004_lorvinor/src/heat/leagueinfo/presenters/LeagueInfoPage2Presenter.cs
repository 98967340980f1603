/*
 * Controls the second page of the league info scene. initWithView stores the view, attaches an
 * event filter to its page container and routes three named view events: "scrollNextPage" re-emits
 * as the showNextPage signal, and the other two play sounds from the SoundsView given to
 * setupSounds. The hide and show methods only trigger view states, enablePage and disablePage
 * toggle the view's BlockEvents flag, and dispose detaches the filter, drops its listeners and
 * disposes the view. The __hx_ members let the Haxe runtime read, write, list and call members by
 * a hashed name. initWithView must come before the page methods and dispose, and setupSounds
 * before either sound event arrives, because those members dereference the fields they set.
 */
using System;

using haxe.lang;
using Evtero;
using Evtero.Scene.V3;

namespace heat.leagueinfo.presenters {
	public class LeagueInfoPage2Presenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object>, global::haxe.lang.IHxObject, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject, global::heat.leagueinfo.ILeagueInfoPage {
		
		
		/// <summary>
		/// Set by initWithView; every page method and dispose reads it.
		/// </summary>
		public global::heat.views.ext.leagueInfoDivisions.ScenePage2View view;
		
		/// <summary>
		/// Set by setupSounds; both sound handlers read it without a null check.
		/// </summary>
		public global::heat.views.ext.leagueInfoDivisions.SoundsView _sounds;
		
		public global::momo.system.ParamEventFilter _pageEventFilter;
		
		/// <summary>
		/// Emitted with no arguments each time "scrollNextPage" reaches the page filter.
		/// </summary>
		public global::momo.signals.SignalBase0 showNextPage;


		/// <summary>
		/// Runs no field setup, so showNextPage and _pageEventFilter stay null unless later set,
		/// for example through __hx_setField.
		/// </summary>
		public LeagueInfoPage2Presenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public LeagueInfoPage2Presenter() {
			unchecked {
				// The static helper does the field setup, so it can also run on an instance built
				// with the EmptyObject constructor.
				global::heat.leagueinfo.presenters.LeagueInfoPage2Presenter.__hx_ctor_heat_leagueinfo_presenters_LeagueInfoPage2Presenter(this);
			}
		}
		
		
		public static void __hx_ctor_heat_leagueinfo_presenters_LeagueInfoPage2Presenter(global::heat.leagueinfo.presenters.LeagueInfoPage2Presenter __hx_this) {
			unchecked {
				__hx_this.showNextPage = global::momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this._pageEventFilter = new global::momo.system.ParamEventFilter();
			}
		}
		
		
		/// <summary>
		/// Returns this whatever TView_c is.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			unchecked {
				return this;
			}
		}
		
		
		public virtual void initWithView(object view) {
			unchecked {
				// The cast throws InvalidCastException for an object that is not a ScenePage2View.
				this.initWithView(((global::heat.views.ext.leagueInfoDivisions.ScenePage2View) (view) ));
			}
		}
		
		
		public virtual void initWithView(global::heat.views.ext.leagueInfoDivisions.ScenePage2View view) {
			unchecked {
				this.view = view;
				((global::Evtero.Scene.V3.ContainerNode) (view.page) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._pageEventFilter) ));
				// Each closure carries a method name and hash; the hash matches that method's case
				// in __hx_getField and __hx_invokeField below.
				this._pageEventFilter.addEventListener("scrollNextPage", new global::haxe.lang.Closure(this, "onScrollNextPageEvent", 1795857836));
				this._pageEventFilter.addEventListener("competeWithScreen", new global::haxe.lang.Closure(this, "onCompeteWithScreenEvent", 127303040));
				this._pageEventFilter.addEventListener("sndShowPage2", new global::haxe.lang.Closure(this, "onShowPageSoundEvent", 1059641046));
			}
		}
		
		
		public virtual void disablePage() {
			unchecked {
				// disablePage sets the flag and enablePage clears it; neither touches the event
				// filter.
				this.view.BlockEvents = true;
			}
		}
		
		
		public virtual void enablePage() {
			unchecked {
				this.view.BlockEvents = false;
			}
		}
		
		
		public virtual global::System.Type getViewType() {
			unchecked {
				return typeof(global::heat.views.ext.leagueInfoDivisions.ScenePage2View);
			}
		}
		
		
		public virtual void dispose() {
			unchecked {
				((global::Evtero.Scene.V3.ContainerNode) (this.view.page) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._pageEventFilter) ));
				this._pageEventFilter.removeAllEventListeners();
				((global::Evtero.Components.GameComponent) (this.view) ).Dispose();
			}
		}
		
		
		public virtual void setupSounds(global::sydenor.common.ui.UIControl sounds) {
			unchecked {
				// Cast through object, so a control that is not a SoundsView fails here with
				// InvalidCastException rather than when a sound event arrives.
				this._sounds = ((global::heat.views.ext.leagueInfoDivisions.SoundsView) (((object) (sounds) )) );
			}
		}
		
		
		public virtual void hideToLeft() {
			unchecked {
				// Each of the four hide and show methods only triggers the matching page state on
				// the view.
				this.view.page_HideToLeft();
			}
		}
		
		
		public virtual void hideToRight() {
			unchecked {
				this.view.page_HideToRight();
			}
		}
		
		
		public virtual void showFromLeft() {
			unchecked {
				this.view.page_ShowFromLeft();
			}
		}
		
		
		public virtual void showFromRight() {
			unchecked {
				this.view.page_ShowFromRight();
			}
		}
		
		
		public virtual void onScrollNextPageEvent() {
			unchecked {
				this.showNextPage.emit();
			}
		}
		
		
		public virtual void onCompeteWithScreenEvent() {
			unchecked {
				// A NullReferenceException follows if "competeWithScreen" arrives before
				// setupSounds has run.
				global::Evtero.Scene.V3.SoundPlayerNode competeWithScreenSound = this._sounds.competeWithScreenSound;
				competeWithScreenSound.Play();
			}
		}
		
		
		public virtual void onShowPageSoundEvent() {
			unchecked {
				// Like the handler above, this needs setupSounds to have run first.
				global::Evtero.Scene.V3.SoundPlayerNode showPage2Sound = this._sounds.showPage2Sound;
				showPage2Sound.Play();
			}
		}
		
		
		/// <summary>
		/// Writes a field chosen by its name hash, e.g. 564909823 stores showNextPage, the same
		/// hash __hx_getField reads it with; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 564909823:
					{
						this.showNextPage = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 441417700:
					{
						this._pageEventFilter = ((global::momo.system.ParamEventFilter) (value) );
						return value;
					}
					
					
					case 547732067:
					{
						this._sounds = ((global::heat.views.ext.leagueInfoDivisions.SoundsView) (value) );
						return value;
					}
					
					
					case 1313813093:
					{
						this.view = ((global::heat.views.ext.leagueInfoDivisions.ScenePage2View) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this, and field hashes return the stored
		/// value; unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1059641046:
					{
						return new global::haxe.lang.Closure(this, "onShowPageSoundEvent", 1059641046);
					}
					
					
					case 127303040:
					{
						return new global::haxe.lang.Closure(this, "onCompeteWithScreenEvent", 127303040);
					}
					
					
					case 1795857836:
					{
						return new global::haxe.lang.Closure(this, "onScrollNextPageEvent", 1795857836);
					}
					
					
					case 235600213:
					{
						return new global::haxe.lang.Closure(this, "showFromRight", 235600213);
					}
					
					
					case 1359555758:
					{
						return new global::haxe.lang.Closure(this, "showFromLeft", 1359555758);
					}
					
					
					case 861161407:
					{
						return new global::haxe.lang.Closure(this, "hideToRight", 861161407);
					}
					
					
					case 351213956:
					{
						return new global::haxe.lang.Closure(this, "hideToLeft", 351213956);
					}
					
					
					case 316950305:
					{
						return new global::haxe.lang.Closure(this, "setupSounds", 316950305);
					}
					
					
					case 994869407:
					{
						return new global::haxe.lang.Closure(this, "dispose", 994869407);
					}
					
					
					case 807316085:
					{
						return new global::haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 597668466:
					{
						return new global::haxe.lang.Closure(this, "enablePage", 597668466);
					}
					
					
					case 442664023:
					{
						return new global::haxe.lang.Closure(this, "disablePage", 442664023);
					}
					
					
					case 1169282747:
					{
						return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 564909823:
					{
						return this.showNextPage;
					}
					
					
					case 441417700:
					{
						return this._pageEventFilter;
					}
					
					
					case 547732067:
					{
						return this._sounds;
					}
					
					
					case 1313813093:
					{
						return this.view;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the method chosen by hash; all cases but getViewType return null after the switch,
		/// and the one-argument cases take and cast dynargs[0].
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1059641046:
					{
						this.onShowPageSoundEvent();
						break;
					}
					
					
					case 127303040:
					{
						this.onCompeteWithScreenEvent();
						break;
					}
					
					
					case 1795857836:
					{
						this.onScrollNextPageEvent();
						break;
					}
					
					
					case 235600213:
					{
						this.showFromRight();
						break;
					}
					
					
					case 1359555758:
					{
						this.showFromLeft();
						break;
					}
					
					
					case 861161407:
					{
						this.hideToRight();
						break;
					}
					
					
					case 351213956:
					{
						this.hideToLeft();
						break;
					}
					
					
					case 316950305:
					{
						this.setupSounds(((global::sydenor.common.ui.UIControl) (dynargs[0]) ));
						break;
					}
					
					
					case 994869407:
					{
						this.dispose();
						break;
					}
					
					
					case 807316085:
					{
						return this.getViewType();
					}
					
					
					case 597668466:
					{
						this.enablePage();
						break;
					}
					
					
					case 442664023:
					{
						this.disablePage();
						break;
					}
					
					
					case 1169282747:
					{
						// The cast picks the typed overload directly rather than the object
						// overload.
						this.initWithView(((global::heat.views.ext.leagueInfoDivisions.ScenePage2View) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists only the four data fields, not the methods, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("showNextPage");
			baseArr.push("_pageEventFilter");
			baseArr.push("_sounds");
			baseArr.push("view");
			base.__hx_getFields(baseArr);
		}
	}
}
