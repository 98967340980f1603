namespace evtero.platform.mobile.loaders {
	/// <summary>
	/// Loads a package that ships with the app, read through the platform's file system. content
	/// is the package (a PackageSource) once loaded.
	/// </summary>
	public class FilePackageLoader : evtero.platform.mobile.loaders.Loader<object> {
		public FilePackageLoader(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public FilePackageLoader(string path, global::Evtero.Storage.IFileSystem fileSystem) : base(haxe.lang.EmptyObject.EMPTY) {
			evtero.platform.mobile.loaders.FilePackageLoader.__hx_ctor_evtero_platform_mobile_loaders_FilePackageLoader(this, path, fileSystem);
		}
		public static void __hx_ctor_evtero_platform_mobile_loaders_FilePackageLoader(evtero.platform.mobile.loaders.FilePackageLoader __temp_me, string path, global::Evtero.Storage.IFileSystem fileSystem) {
			evtero.platform.mobile.loaders.Loader<object>.__hx_ctor_evtero_platform_mobile_loaders_Loader<object>(__temp_me, path);
			__temp_me._fileSystem = fileSystem;
		}
		public global::Evtero.Storage.IFileSystem _fileSystem;
		/// <summary>
		/// A file that cannot be read fails the load with the reason.
		/// </summary>
		public override void performLoad() {
			byte[] bytes;
			try {
				System.IO.MemoryStream memory = new System.IO.MemoryStream();
				using (System.IO.Stream stream = this._fileSystem.OpenRead(this.url)) {
					stream.CopyTo(memory);
				}
				bytes = memory.ToArray();
			}
			catch (System.Exception e) {
				this.performFail(e.Message);
				return;
			}
			this.content = new global::Evtero.Resource.Package.PackageSource(this.url, bytes);
			this.performComplete();
		}
	}
}
