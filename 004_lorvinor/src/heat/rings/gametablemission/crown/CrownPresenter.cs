/*
 * Plays the crown-adding sound on a crown scene. The constructor builds a sound view through the
 * UI factory and a ParamEventFilter wired to paramEventHandler. initWithView then adds that sound
 * view as a child of the scene view and attaches the filter to the view's crownItem, so parameter
 * events raised there reach paramEventHandler. Only the event name "sndCrownAdding" triggers
 * playback. Dispose detaches and disposes the sound node through the stored view, so initWithView
 * must run first. The __hx_ methods give name-based dynamic access to the fields and methods.
 */
using System;
using momo.system;
using lorvinor.presenters;
using heat.views.ext.rings.collectRingPoints;
using lorvinor.sound;
using heat.views.ext.rings.gameTableMission;
using britevex.shared;
namespace heat.rings.gametablemission.crown{
	public class CrownPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::haxe.lang.IGenericObject {
		
		/// <summary>
		/// Builds nothing: _sounds, _eventFilter and view all stay null until they are assigned,
		/// for example through __hx_setField.
		/// </summary>
		public CrownPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public CrownPresenter(global::britevex.shared.UIFactory uiFactory) {
			global::heat.rings.gametablemission.crown.CrownPresenter.__hx_ctor_heat_rings_gametablemission_crown_CrownPresenter(this, uiFactory);
		}
		
		
		public static void __hx_ctor_heat_rings_gametablemission_crown_CrownPresenter(global::heat.rings.gametablemission.crown.CrownPresenter __hx_this, global::britevex.shared.UIFactory uiFactory) {
			// The sound view exists before any scene view is known; initWithView only parents it.
			__hx_this._sounds = uiFactory.createAndInitialize<global::heat.views.ext.rings.collectRingPoints.SndCrownAddingView>(typeof(global::heat.views.ext.rings.collectRingPoints.SndCrownAddingView));
			__hx_this._eventFilter = new global::momo.system.ParamEventFilter();
			// The closure is bound by method name together with the same integer that
			// __hx_getField and __hx_invokeField switch on for paramEventHandler.
			__hx_this._eventFilter.onParamEvent.@add(new global::haxe.lang.Closure(__hx_this, "paramEventHandler", 819434237));
		}
		
		
		public momo.system.ParamEventFilter _eventFilter;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return this;
		}
		
		
		public heat.views.ext.rings.collectRingPoints.SndCrownAddingView _sounds;
		
		/// <summary>
		/// Names the concrete view type this presenter expects; initWithView(object) casts to this
		/// same type.
		/// </summary>
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.ext.rings.gameTableMission.SceneCrownView);
		}
		
		
		public heat.views.ext.rings.gameTableMission.SceneCrownView view;
		
		/// <summary>
		/// A non-null view of any other type throws InvalidCastException at this cast.
		/// </summary>
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.ext.rings.gameTableMission.SceneCrownView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.ext.rings.gameTableMission.SceneCrownView view) {
			// The view is stored first so that Dispose can later remove _sounds from it. The
			// filter goes on crownItem rather than on the view itself.
			this.view = view;
			((global::Evtero.Scene.V3.ContainerNode) (view) ).AddChild(this._sounds);
			((global::Evtero.Scene.V3.ContainerNode) (view.crownItem) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
		}
		
		
		/// <summary>
		/// Removes _sounds with ComponentRemoveMode.Dispose. If initWithView was never called, view
		/// is null and this call throws NullReferenceException.
		/// </summary>
		public virtual void Dispose() {
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Dispose) ));
		}
		
		
		/// <summary>
		/// Any other event name is ignored. A repeated "sndCrownAdding" calls stopAndPlay again on
		/// the same sound node.
		/// </summary>
		public virtual void paramEventHandler(string eventName) {
			if (global::System.String.Equals(eventName, "sndCrownAdding")) {
				global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndCrownAddingSound);
			}
			
		}
		
		
		/// <summary>
		/// Dynamic assignment by hash. Each case casts value to the field's type, so a wrongly
		/// typed value throws. Unknown hashes fall back to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 547732067:
				{
					this._sounds = ((global::heat.views.ext.rings.collectRingPoints.SndCrownAddingView) (value) );
					return value;
				}
				
				
				case 1049368947:
				{
					this._eventFilter = ((global::momo.system.ParamEventFilter) (value) );
					return value;
				}
				
				
				case 1313813093:
				{
					this.view = ((global::heat.views.ext.rings.gameTableMission.SceneCrownView) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this instance, and field hashes return the
		/// field's current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 819434237:
				{
					return new global::haxe.lang.Closure(this, "paramEventHandler", 819434237);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1313813093:
				{
					return this.view;
				}
				
				
				case 547732067:
				{
					return this._sounds;
				}
				
				
				case 1049368947:
				{
					return this._eventFilter;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Void methods break and then return null, while getViewType returns its Type.
		/// paramEventHandler first converts dynargs[0] to a string.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 819434237:
				{
					this.paramEventHandler(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 1169282747:
				{
					this.initWithView(((global::heat.views.ext.rings.gameTableMission.SceneCrownView) (dynargs[0]) ));
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's three field names before those of the base class.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("view");
			baseArr.push("_sounds");
			baseArr.push("_eventFilter");
			base.__hx_getFields(baseArr);
		}
		
	}
}
