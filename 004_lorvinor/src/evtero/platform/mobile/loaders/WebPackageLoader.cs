namespace evtero.platform.mobile.loaders {
	/// <summary>
	/// Loads a package from the remote assets server. The download is kept in the file cache
	/// under the package path ("/" as "_", the key the resolver deletes) and version suffix, so a
	/// later load of that version reads it from the cache. content is the package (a PackageSource) once loaded.
	/// </summary>
	public class WebPackageLoader : evtero.platform.mobile.loaders.BytesLoader {
		public WebPackageLoader(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public WebPackageLoader(string url, string path, evtero.platform.mobile.content.IFileCacheManager cacheManager, string versionSuffix) : base(haxe.lang.EmptyObject.EMPTY) {
			evtero.platform.mobile.loaders.WebPackageLoader.__hx_ctor_evtero_platform_mobile_loaders_WebPackageLoader(this, url, path, cacheManager, versionSuffix);
		}
		public static void __hx_ctor_evtero_platform_mobile_loaders_WebPackageLoader(evtero.platform.mobile.loaders.WebPackageLoader __temp_me, string url, string path, evtero.platform.mobile.content.IFileCacheManager cacheManager, string versionSuffix) {
			evtero.platform.mobile.loaders.BytesLoader.__hx_ctor_evtero_platform_mobile_loaders_BytesLoader(__temp_me, url);
			__temp_me.path = path;
			__temp_me._cacheManager = cacheManager;
			__temp_me._cacheKey = path.Replace("/", "_") + versionSuffix;
		}
		public string path;
		public evtero.platform.mobile.content.IFileCacheManager _cacheManager;
		public string _cacheKey;
		/// <summary>
		/// A cached copy of this version is used without a download.
		/// </summary>
		public override void performLoad() {
			if (this._cacheManager.has(this._cacheKey)) {
				System.IO.MemoryStream bytes = new System.IO.MemoryStream();
				using (System.IO.Stream cached = this._cacheManager.get(this._cacheKey)) {
					cached.CopyTo(bytes);
				}
				this.cleanup();
				this.content = new global::Evtero.Resource.Package.PackageSource(this.path, bytes.ToArray());
				this.performComplete();
				return;
			}
			base.performLoad();
		}
		/// <summary>
		/// The downloaded bytes are cached first. completed is emitted on a later frame, so the
		/// package set here after base.onLoaded is what listeners read.
		/// </summary>
		public override void onLoaded(object data) {
			byte[] bytes = ((byte[]) (data) );
			this._cacheManager.add(this._cacheKey, bytes);
			base.onLoaded(data);
			this.content = new global::Evtero.Resource.Package.PackageSource(this.path, bytes);
		}
	}
}
