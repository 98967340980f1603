/*
 * Base state machine for a single load that ends by emitting completed with the loader. load
 * clears error and marks the loader as loading, then calls the subclass's performLoad. Subclasses
 * finish through performComplete, or through performFail, which retries while _attempts stays
 * above zero and otherwise records the error and completes. cancel marks the loader completed with
 * error "cancelled" before calling performCancel. performComplete does not emit in place: it
 * schedules completed.emit with haxe.Timer.delay at zero delay. Progress and success are derived
 * from isCompleted, isLoading and error.
 */
using System;
using System.Diagnostics;
using haxe.lang;
using momo.debug;
using momo.signals;
using evtero.platform.mobile.loaders;

namespace evtero.platform.mobile.loaders {
	public class Loader<T> : haxe.lang.HxObject, Loader, haxe.lang.IHxObject, haxe.lang.IGenericObject, System.IDisposable {
		public Loader(haxe.lang.EmptyObject empty) {
		}
		public Loader(string url) {
			global::evtero.platform.mobile.loaders.Loader<object>.__hx_ctor_evtero_platform_mobile_loaders_Loader<T>(this, url);
		}
		public static void __hx_ctor_evtero_platform_mobile_loaders_Loader<T_c>(evtero.platform.mobile.loaders.Loader<T_c> __temp_me20, string url) {
			// One attempt by default: the first performFail brings _attempts to 0, so the loader
			// completes with the error and does not retry.
			__temp_me20._attempts = 1;
			__temp_me20.isLoading = false;
			__temp_me20.isCompleted = false;
			__temp_me20.error = null;
			__temp_me20.url = url;
			__temp_me20.completed = momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		/// <summary>
		/// The loaded result, typed by T; Dispose resets it to default.
		/// </summary>
		public T content;
		/// <summary>
		/// Emitted with the loader as its argument on each completion; set to null by Dispose.
		/// </summary>
		public momo.signals.SignalBase1<object> completed;
		/// <summary>
		/// null means no error, which get_isSuccess relies on; cancel sets it to "cancelled" and a
		/// final failure sets the failure message.
		/// </summary>
		public string error;
		public bool isCompleted;
		public bool isLoading;
		public string url;
		/// <summary>
		/// Only the signal and content are cleared here; subclasses release their own resources
		/// before calling this.
		/// </summary>
		public virtual void Dispose() {
			this.completed = default(momo.signals.SignalBase1<object>);
			this.content = default(T);
		}
		
		
		public virtual void load() {
			// Clearing error and isCompleted first lets a loader be loaded again, and lets a retry
			// from performFail start clean.
			this.error = default(string);
			this.isCompleted = false;
			this.isLoading = true;
			this.performLoad();
		}
		
		
		public virtual void cancel() {
			// The state is set before performCancel, so an override that completes, as
			// BytesLoader's does, emits with error already "cancelled".
			this.error = "cancelled";
			this.isCompleted = true;
			this.isLoading = false;
			this.performCancel();
		}
		
		
		/// <summary>
		/// Empty hooks: subclasses start their work in performLoad and stop it in performCancel.
		/// </summary>
		public virtual void performCancel() {
		}
		
		
		public virtual void performLoad() {
		}
		
		
		public virtual void performComplete() {
			this.isCompleted = true;
			this.isLoading = false;
			// The closure binds to the signal object held at this moment and is wrapped in a
			// zero-argument function that calls emit with this loader. Timer.delay with 0 runs it
			// later, so listeners see the flags already set.
			haxe.lang.Function __temp_emit266 = ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this.completed) ), "emit", 1125490259)) );
			global::evtero.platform.mobile.loaders.Loader<T> __temp_me22 = this;
			haxe.Timer.delay(((haxe.lang.Function) (new global::evtero.platform.mobile.loaders.Loader_performComplete_53__Fun<T>(((haxe.lang.Function) (__temp_emit266) ), ((evtero.platform.mobile.loaders.Loader<T>) (__temp_me22) ))) ), ((int) (0) ));
		}
		
		
		public virtual void performFail(string msg) {
			momo.debug.Debug._logger.__log((((("Loader::performFail: for url `" + global::haxe.lang.Runtime.toString(this.url)) + "`, error: `") + global::haxe.lang.Runtime.toString(msg)) + "`"), ((int) (4) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"performFail", "evtero.platform.mobile.loaders.Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{((double) (57) )}));
			// Worked example: with _attempts set to 3, the first two failures reload, and the
			// third reaches the second log, sets error and completes; the first log line is
			// written on every failure.
			this._attempts--;
			if (this._attempts > 0) {
				this.load();
				return;
			}
			momo.debug.Debug._logger.__log((((("[Carrot] Loader " + global::haxe.lang.Runtime.toString(this.url)) + " failed: ") + global::haxe.lang.Runtime.toString(msg)) + ""), ((int) (4) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"performFail", "evtero.platform.mobile.loaders.Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{((double) (63) )}));
			// error is set only after the retry check because load clears it on each retry.
			this.error = msg;
			this.performComplete();
		}
		
		
		public virtual double resolveProgress() {
			// Default progress for a running load; subclasses override this with their own value.
			return ((double) (0) );
		}
		
		
		public int _attempts;
		public virtual double get_progress() {
			// Returns 1.0 once completed (success, failure or cancel), resolveProgress while
			// loading, and 0.0 before the first load.
			if (this.isCompleted) {
				return ((double) (1.0) );
			}
			 else if (this.isLoading) {
				return this.resolveProgress();
			}
			 else {
				return ((double) (0.0) );
			}
		}
		
		
		public virtual bool get_isSuccess() {
			// string.Equals with null is true only when error is null, so any message, including
			// "cancelled", makes this false.
			return this.isCompleted && string.Equals(this.error, ( ( default(string) ) ));
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 481106469:
				{
					this._attempts = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 427265337:
				{
					// A numeric write to content boxes the double and passes it through
					// genericCast to T.
					this.content = (( global::haxe.lang.Runtime.genericCast<T>(((object) ((double) (value)) )) ));
					return ((double) (global::haxe.lang.Runtime.toDouble(((object) (value) ))) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 481106469:
				{
					this._attempts = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 217140146:
				{
					this.isLoading = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 767121473:
				{
					this.isCompleted = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1932118984:
				{
					this.error = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1329111435:
				{
					this.completed = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 427265337:
				{
					this.content = (( global::haxe.lang.Runtime.genericCast<T>(value) ));
					return value;
				}
				
				
				case 5843823:
				{
					this.url = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2108716752:
				{
					return new haxe.lang.Closure(this, "get_isSuccess", 2108716752);
				}
				
				
				case 994356150:
				{
					return new haxe.lang.Closure(this, "get_progress", 994356150);
				}
				
				
				case 388731577:
				{
					return new haxe.lang.Closure(this, "resolveProgress", 388731577);
				}
				
				
				case 100938527:
				{
					return new haxe.lang.Closure(this, "performFail", 100938527);
				}
				
				
				case 1783803514:
				{
					return new haxe.lang.Closure(this, "performComplete", 1783803514);
				}
				
				
				case 168170343:
				{
					return new haxe.lang.Closure(this, "performLoad", 168170343);
				}
				
				
				case 100923643:
				{
					return new haxe.lang.Closure(this, "performCancel", 100923643);
				}
				
				
				case 942927226:
				{
					return new haxe.lang.Closure(this, "cancel", 942927226);
				}
				
				
				case 1203214886:
				{
					return new haxe.lang.Closure(this, "load", 1203214886);
				}
				
				
				case 144550015:
				{
					return new haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 481106469:
				{
					return this._attempts;
				}
				
				
				// isSuccess and progress are served by hash through their getters, not from stored
				// fields.
				case 1011655417:
				{
					return this.get_isSuccess();
				}
				
				
				case 217140146:
				{
					return this.isLoading;
				}
				
				
				case 767121473:
				{
					return this.isCompleted;
				}
				
				
				case 1932118984:
				{
					return this.error;
				}
				
				
				case 1329111435:
				{
					return this.completed;
				}
				
				
				case 103479213:
				{
					return this.get_progress();
				}
				
				
				case 427265337:
				{
					return this.content;
				}
				
				
				case 5843823:
				{
					return this.url;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 103479213:
				{
					return this.get_progress();
				}
				
				
				case 427265337:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.content) ));
				}
				
				
				case 481106469:
				{
					return ((double) (this._attempts) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 2108716752:
				{
					return this.get_isSuccess();
				}
				
				
				case 994356150:
				{
					return this.get_progress();
				}
				
				
				case 388731577:
				{
					return this.resolveProgress();
				}
				
				
				case 100938527:
				{
					this.performFail(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1783803514:
				{
					this.performComplete();
					break;
				}
				
				
				case 168170343:
				{
					this.performLoad();
					break;
				}
				
				
				case 100923643:
				{
					this.performCancel();
					break;
				}
				
				
				case 942927226:
				{
					this.cancel();
					break;
				}
				
				
				case 1203214886:
				{
					this.load();
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_attempts");
			// isSuccess and progress are listed with the stored fields, so reflection enumerates
			// the two getters as fields too.
			baseArr.push("isSuccess");
			baseArr.push("isLoading");
			baseArr.push("isCompleted");
			baseArr.push("error");
			baseArr.push("completed");
			baseArr.push("progress");
			baseArr.push("content");
			baseArr.push("url");
			base.__hx_getFields(baseArr);
		}
		
		public static object __hx_cast<T_c_c>(Loader me) {
			// A null loader is returned unchanged; otherwise the instance decides whether it can
			// serve as a Loader of T_c.
			if (me == null) { return me; }
			return me.evtero_platform_mobile_loaders_Loader_cast<T_c_c>();
		}
		
		public virtual object evtero_platform_mobile_loaders_Loader_cast<T_c>() {
			// A matching type argument returns this instance. Otherwise a new base Loader<T_c> is
			// built with the empty constructor, and each field named by Reflect.fields is set on
			// it from this instance, giving a separate object.
			if (((global::System.Type) (typeof(T) ) ).Equals(((global::System.Type) (typeof(T_c) ) ))) {
				return this;
			}
			 else {
				global::evtero.platform.mobile.loaders.Loader<T_c> new_me = new global::evtero.platform.mobile.loaders.Loader<T_c>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
				global::Array<object> fields = global::Reflect.fields(this);
				{
					int _g1_current = 0;
					global::Array<object> _g1_array = fields;
					while (_g1_current < _g1_array.length) {
						string f = global::haxe.lang.Runtime.toString(_g1_array[_g1_current]);
						_g1_current = _g1_current + 1;
						string _hx_local_13 = f;
						global::Reflect.setField(new_me, _hx_local_13, global::Reflect.field(this, _hx_local_13));
					}
				}
				return new_me;
			}
		}
		
	}
}
