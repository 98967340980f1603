/*
 * Turns an asset into a readable stream by downloading its bytes. resolve picks a BytesLoader for
 * "bytes" and "image" assets, keeps it in _loader, subscribes onLoaded to its completed signal,
 * and returns the loader without starting it, so the caller has to call load on it. When the
 * loader finishes, onLoaded wraps the downloaded bytes in a MemoryStream, or an empty one on
 * failure. It then disposes the loader and emits streamReady with this resolver, which is where
 * listeners pick up the stream.
 */
using System;
using System.IO;
using haxe.lang;
using System.Runtime.CompilerServices;
using haxe.io;
using evtero.platform.mobile.assets;
using momo.debug;
using evtero.platform.mobile.loaders;
using momo.signals;

namespace evtero.platform.mobile {
	public class DataStreamResolver : evtero.platform.mobile.StreamResolver {
		public DataStreamResolver(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public DataStreamResolver(evtero.platform.mobile.assets.AssetInfo asset) : base(haxe.lang.EmptyObject.EMPTY) {
			evtero.platform.mobile.DataStreamResolver.__hx_ctor_evtero_platform_mobile_DataStreamResolver(this, asset);
		}
		public static void __hx_ctor_evtero_platform_mobile_DataStreamResolver(evtero.platform.mobile.DataStreamResolver __temp_me15, evtero.platform.mobile.assets.AssetInfo asset) {
			// The spec argument is passed as null; the base constructor joins the asset's basePath
			// and url into url.
			evtero.platform.mobile.StreamResolver.__hx_ctor_evtero_platform_mobile_StreamResolver(__temp_me15, asset, default(string));
		}
		/// <summary>
		/// Holds the loader from the last resolve call; onLoaded reads its result from here and
		/// then disposes it.
		/// </summary>
		public evtero.platform.mobile.loaders.Loader _loader;
		public override evtero.platform.mobile.loaders.Loader resolve() {
			evtero.platform.mobile.loaders.Loader loader = default(evtero.platform.mobile.loaders.Loader);
			{
				// Both accepted types use the same BytesLoader over the joined url; any other type
				// throws before a loader is created or a listener attached.
				if (string.Equals(( this.asset.type ), "bytes")) {
					loader = ((evtero.platform.mobile.loaders.Loader) (new evtero.platform.mobile.loaders.BytesLoader(this.url)) );
				}
				 else if (string.Equals(( this.asset.type ), "image")) {
					loader = ((evtero.platform.mobile.loaders.Loader) (new evtero.platform.mobile.loaders.BytesLoader(this.url)) );
				}
				 else {
					throw haxe.lang.HaxeException.wrap("Only BYTES Asset Type is supported in DataStreamResolver.");
				}
			}
			this._loader = loader;
			((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (haxe.lang.Runtime.getField(this._loader, "completed", 1329111435, true)) ))) ).addOnce(((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "onLoaded", 941375108)) ));
			return this._loader;
		}
		public virtual void onLoaded(evtero.platform.mobile.loaders.Loader _) {
			// get_isSuccess is true only when the loader completed with a null error, so a
			// cancelled load or a finally failed load takes the else branch.
			if (this._loader.get_isSuccess()) {
				if (string.Equals(( this.asset.type ), "bytes") || string.Equals(( this.asset.type ), "image")) {
					this.stream = new System.IO.MemoryStream(((byte[]) (haxe.lang.Runtime.getField(this._loader, "content", 427265337, true)) ));
				}
				 else {
					throw haxe.lang.HaxeException.wrap("Only BYTES and IMAGE Asset Type are supported in DataStreamResolver.");
				}
			}
			 else {
				// A failed load still yields a non-null, empty stream, so streamReady listeners
				// never get a null stream from this method.
				this.stream = new System.IO.MemoryStream();
			}
			// Disposal has to come after the stream is built, because Loader.Dispose resets
			// content and completed.
			if (this._loader != null) {
				this._loader.Dispose();
			}
			// Emitting last means listeners see stream already set and the loader already
			// disposed.
			this.streamReady.emit(this);
		}
		/// <summary>
		/// Reflective setter: only the hash for _loader is handled here; every other field goes to
		/// StreamResolver.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1189501362:
				{
					this._loader = ((evtero.platform.mobile.loaders.Loader) (value) );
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
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 1734349548:
				{
					return new haxe.lang.Closure(this, "resolve", 1734349548);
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
		
		/// <summary>
		/// onLoaded is called directly with its one argument; resolve is routed through the
		/// runtime's slow call path.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 941375108:
				{
					this.onLoaded(((evtero.platform.mobile.loaders.Loader) (dynargs[0]) ));
					break;
				}
				
				
				case 1734349548:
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
			baseArr.push("_loader");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
