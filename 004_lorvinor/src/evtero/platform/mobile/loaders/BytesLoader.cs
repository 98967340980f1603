/*
 * Downloads the bytes at a url with a GET request and exposes them as content. createClient builds
 * an HTTP client and attaches onLoaded, onError and onProgress to its events. performLoad sends
 * the request, first rebuilding the client if cleanup has cleared it. Each outcome (data, error or
 * cancel) detaches the handlers and drops the client through cleanup. It then ends through
 * performComplete, or through performFail for errors, which may call load again. _progress holds
 * the client's last reported value until completion.
 */
using System;
using System.Collections.Generic;
using haxe.lang;
using Poker.Mobile.Infra.Networking;
using evtero.platform.mobile.loaders;
using momo.signals;

namespace evtero.platform.mobile.loaders {
	public class BytesLoader : evtero.platform.mobile.loaders.Loader<object> {
		public BytesLoader(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public BytesLoader(string url) : base(haxe.lang.EmptyObject.EMPTY) {
			evtero.platform.mobile.loaders.BytesLoader.__hx_ctor_evtero_platform_mobile_loaders_BytesLoader(this, url);
		}
		public static void __hx_ctor_evtero_platform_mobile_loaders_BytesLoader(evtero.platform.mobile.loaders.BytesLoader __temp_me16, string url) {
			evtero.platform.mobile.loaders.Loader<object>.__hx_ctor_evtero_platform_mobile_loaders_Loader<object>(__temp_me16, url);
			// Progress starts at zero, so resolveProgress reports 0 before the first progress
			// event arrives.
			__temp_me16._progress = ((float) (0.0) );
			// The client is built here for the first load; performLoad builds a new one once
			// cleanup has cleared it, as for a retry through performFail.
			__temp_me16.createClient();
		}
		
		
		/// <summary>
		/// Builds the GET client for url and listens to its Success, Error and Progress events.
		/// </summary>
		public virtual void createClient() {
			this._loader = new Poker.Mobile.Infra.Networking.HaxeHttpClient("GET", default(string), new System.Collections.Generic.KeyValuePair<string, string>[]{}, default(object), this.url, 0);
			( this._loader ).Success += ((System.Action<System.Object>) (new System.Action<System.Object>(this.onLoaded)) ) ;
			( this._loader ).Error += ((System.Action<System.String, System.Object>) (new System.Action<System.String, System.Object>(this.onError)) ) ;
			( this._loader ).Progress += ((System.Action<System.Single>) (new System.Action<System.Single>(this.onProgress)) ) ;
		}
		/// <summary>
		/// The current client, or null after cleanup; while it is non-null, the three handlers are
		/// attached to it.
		/// </summary>
		public Poker.Mobile.Infra.Networking.HaxeHttpClient _loader;
		/// <summary>
		/// Last progress value reported by the client, stored as given.
		/// </summary>
		public float _progress;
		public override void Dispose() {
			// cleanup detaches from the client before the base clears completed and content.
			this.cleanup();
			base.Dispose();
		}
		
		
		public override void performLoad() {
			if (this._loader == default(Poker.Mobile.Infra.Networking.HaxeHttpClient)) {
				this.createClient();
			}
			( ( (Poker.Mobile.Infra.Networking.HaxeHttpClient) (this._loader) ) ).Send();
		}
		
		
		/// <summary>
		/// Runs after Loader.cancel has set error to "cancelled" and isCompleted to true, so the
		/// completion emitted here reads as failed through get_isSuccess. The client is cancelled
		/// before cleanup drops the reference to it.
		/// </summary>
		public override void performCancel() {
			( ( (Poker.Mobile.Infra.Networking.HaxeHttpClient) (this._loader) ) ).Cancel();
			this.cleanup();
			this.performComplete();
		}
		
		
		public virtual void onProgress(float progress) {
			this._progress = progress;
		}
		
		
		public override double resolveProgress() {
			// A completed load reports 1.0, whatever the last progress event said.
			if (this.isCompleted) {
				return ((double) (1.0) );
			}
			 else {
				return global::haxe.lang.Runtime.toDouble(this._progress);
			}
		}
		
		
		public virtual void onLoaded(object data) {
			// The cast leaves content null when data is null, and throws when data is some other
			// type.
			this.content = ((byte[]) (data) );
			// cleanup runs before performComplete, so completed listeners already find _loader
			// null.
			this.cleanup();
			this.performComplete();
		}
		
		
		public virtual void onError(string error, object data) {
			// On error the response data is still stored as content, with the same cast as in
			// onLoaded; performFail then chooses between a retry through load and a final
			// completion with error set.
			this.content = ((byte[]) (data) );
			this.cleanup();
			this.performFail(error);
		}
		
		
		public virtual void cleanup() {
			// Removal with a new delegate works because delegates to the same method on the same
			// instance compare equal; the null check makes a second call do nothing.
			if (this._loader != default(Poker.Mobile.Infra.Networking.HaxeHttpClient)) {
				( this._loader ).Success -= ((System.Action<System.Object>) (new System.Action<System.Object>(this.onLoaded)) ) ;
				( this._loader ).Error -= ((System.Action<System.String, System.Object>) (new System.Action<System.String, System.Object>(this.onError)) ) ;
				( this._loader ).Progress -= ((System.Action<System.Single>) (new System.Action<System.Single>(this.onProgress)) ) ;
				this._loader = default(Poker.Mobile.Infra.Networking.HaxeHttpClient);
			}
		}
		
		
		/// <summary>
		/// Numeric reflective setter: _progress is narrowed from double to float.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1304489740:
				{
					this._progress = ((float) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1189501362:
				{
					this._loader = ((Poker.Mobile.Infra.Networking.HaxeHttpClient) (value) );
					return value;
				}
				
				
				case 1304489740:
				{
					this._progress = ((float) (global::haxe.lang.Runtime.toDouble(value)) );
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
				case 725748772:
				{
					return new haxe.lang.Closure(this, "cleanup", 725748772);
				}
				
				
				case 157772329:
				{
					return new haxe.lang.Closure(this, "onError", 157772329);
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 388731577:
				{
					return new haxe.lang.Closure(this, "resolveProgress", 388731577);
				}
				
				
				case 1675742188:
				{
					return new haxe.lang.Closure(this, "onProgress", 1675742188);
				}
				
				
				case 100923643:
				{
					return new haxe.lang.Closure(this, "performCancel", 100923643);
				}
				
				
				case 168170343:
				{
					return new haxe.lang.Closure(this, "performLoad", 168170343);
				}
				
				
				case 144550015:
				{
					return new haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1304489740:
				{
					return this._progress;
				}
				
				
				case 1189501362:
				{
					return this._loader;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			if (((int) (hash) ) == 1304489740) {
				return ((double) (this._progress) );
			}
			 else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		/// <summary>
		/// The four handlers are called directly; the overridden Loader methods go through the
		/// runtime's slow call path.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 725748772:
				{
					this.cleanup();
					break;
				}
				
				
				case 157772329:
				{
					this.onError(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 941375108:
				{
					this.onLoaded(dynargs[0]);
					break;
				}
				
				
				case 1675742188:
				{
					this.onProgress(((float) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 100923643:
				case 144550015:
				case 168170343:
				case 388731577:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_progress");
			baseArr.push("_loader");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
