/*
 * Base resolver that ties an asset to a url and a streamReady signal. The constructor sets up url,
 * the signal and the asset. resolve is the step a subclass overrides to start fetching; a subclass
 * fills stream before emitting streamReady with the resolver itself as the argument. In this base
 * form resolve emits at once without setting stream and returns null, so there is no loader to
 * start or watch.
 */
using System;
using System.IO;
using haxe.lang;
using evtero.platform.mobile.assets;
using haxe.io;
using momo.debug;
using momo.signals;
using evtero.platform.mobile.loaders;

namespace evtero.platform.mobile {
	public class StreamResolver : haxe.lang.HxObject {
		public StreamResolver(haxe.lang.EmptyObject empty) {
		}
		public StreamResolver(evtero.platform.mobile.assets.AssetInfo asset, string spec) {
			evtero.platform.mobile.StreamResolver.__hx_ctor_evtero_platform_mobile_StreamResolver(this, asset, spec);
		}
		public static void __hx_ctor_evtero_platform_mobile_StreamResolver(evtero.platform.mobile.StreamResolver __temp_me14, evtero.platform.mobile.assets.AssetInfo asset, string spec) {
			string url = asset.url;
			// haxe.io.Path.join puts a separator between the parts, so a basePath of "assets" and
			// a url of "a.bin" give "assets/a.bin".
			__temp_me14.url = haxe.io.Path.join(new global::Array<object>(new object[]{asset.basePath, url}));
			__temp_me14.streamReady = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__temp_me14.asset = asset;
		}
		public string url;
		public evtero.platform.mobile.assets.AssetInfo asset;
		/// <summary>
		/// Filled by a subclass before streamReady fires; this base class never sets it, so it
		/// stays null here.
		/// </summary>
		public System.IO.Stream stream;
		/// <summary>
		/// Created in the constructor, so it exists before resolve is called; emitted with the
		/// resolver as its single argument.
		/// </summary>
		public momo.signals.SignalBase1<object> streamReady;
		public virtual evtero.platform.mobile.loaders.Loader resolve() {
			// Listeners run before resolve returns, and they see stream as null unless it was set
			// by other code beforehand.
			this.streamReady.emit(this);
			return default(evtero.platform.mobile.loaders.Loader);
		}
		/// <summary>
		/// Reflective setter keyed by field hash; url is converted with Runtime.toString, and the
		/// other fields are cast to their declared types.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1451273155:
				{
					this.streamReady = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 288167040:
				{
					this.stream = ((System.IO.Stream) (value) );
					return value;
				}
				
				
				case 641296880:
				{
					this.asset = ((evtero.platform.mobile.assets.AssetInfo) (value) );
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
				case 1734349548:
				{
					return new haxe.lang.Closure(this, "resolve", 1734349548);
				}
				
				
				case 1451273155:
				{
					return this.streamReady;
				}
				
				
				case 288167040:
				{
					return this.stream;
				}
				
				
				case 641296880:
				{
					return this.asset;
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
		
		/// <summary>
		/// Only resolve is invoked here; any other hash falls through to HxObject.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			if (((int) (hash) ) == 1734349548) {
				return this.resolve();
			}
			 else {
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("streamReady");
			baseArr.push("stream");
			baseArr.push("asset");
			baseArr.push("url");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
