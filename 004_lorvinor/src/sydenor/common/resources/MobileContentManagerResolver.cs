/*
 * Loads mobile content packs from local package files or from a remote server through a file
 * cache, then assembles the loaded packages into a tree of content managers. loadPack and
 * loadRemoteAsset both go through loadMobilePack, which queues one loader per path in a
 * BatchLoader and collects each non-null PackageSource into a map keyed by that path. When the
 * batch completes and the token is not cancelled, the callback made by buildLoadCallback checks
 * that every requested path arrived and re-keys the sources by trimming their paths. It then
 * reuses or creates the root manager stored in _contentById for the id, grows the tree with
 * buildHierarchy, stores the result and reports true or false to the caller's callback. The
 * cache-deletion helpers build their keys by turning "/" into "_" and appending the version
 * suffix.
 */
using haxe;
using haxe.ds;
using haxe.lang;
using hxasync.cancellation;
using momo.cs._CsDictionary;
using momo.cs.errors;
using momo.debug;
using momo.lang;
using evtero.platform.mobile.content;
using evtero.platform.mobile.loaders;
using Evtero.Content;
using Evtero.Resource.Package;
using Evtero.Storage;

namespace sydenor.common.resources
{
	/// <summary>
	/// Mobile resolver that adds remote loading through an IFileCacheManager and local loading
	/// through the platform file system to the base ContentManagerResolver.
	/// </summary>
	public class MobileContentManagerResolver : ContentManagerResolver
	{
		public MobileContentManagerResolver(object packageConfig, string commonParent,
			IFileCacheManager cacheManager, string remoteAssetsLanguage) : base(packageConfig, commonParent)
		{
			this._cacheManager = cacheManager;
			this._remoteAssetsLanguage = remoteAssetsLanguage;
		}

		/// <summary>
		/// The returned callback checks `paths` against the loaded map but builds the hierarchy
		/// from `descrs`. The arguments are passed to the function object in a different order
		/// (paths, id, descrs, cb, this) than they are received here.
		/// </summary>
		public virtual Function buildLoadCallback(string id, Function cb, Array<object> descrs, Array<object> paths)
		{
			MobileContentManagerResolver gthis = this;
			return new MobileContentManagerResolver_buildLoadCallback_61__Fun(paths, id, descrs, cb, gthis);
		}

		public override void loadRemoteAsset(string id, string versionSuffix, Function cb, Array<object> mustMatch,
			Array<object> mustNotMatch, CancellationToken cancellationToken)
		{
			// Joined with "," for the log message only; a null filter list logs as an empty
			// string.
			string m = mustMatch == null ? "" : mustMatch.join(",");
			string m1 = (mustNotMatch == null ? "" : mustNotMatch.join(","));

			Debug._logger.__log(
				Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(
					"::loadRemoteAsset:: `", id), "` content loading started | mustMatch = "), m),
					" | mustNotMatch = "), m1), 16,
				(new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
					new object[] {"loadRemoteAsset", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"
					}, new int[] {1981972957}, new double[] {34})));

			// The package config entry named by `id` is the full descriptor array. It is later
			// handed to the callback as `descrs`, while only the filtered list is loaded and
			// checked.
			Array<object> paths = (Array<object>) Array<object>.__hx_cast<object>((Array) Reflect.field(this._packageConfig, id));

			Array<object> paths2 = this.getPaths(paths, mustMatch, mustNotMatch);

			string message = Std.@string(paths2);
			Debug._logger.__log(message, 16,
				(new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
					new object[] {"loadRemoteAsset", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"
					}, new int[] {1981972957}, new double[] {39})));
			// Remote loads pass isRemote = true. The callback receives the unfiltered config array
			// for the hierarchy and the filtered paths for the success check.
			this.loadMobilePack(id, paths2, this.buildLoadCallback(id, cb, paths, paths2), new Null<bool>(true, true),
				versionSuffix, cancellationToken);
		}

		public override void loadPack(string id, Array<object> paths, Function cb, Array<object> descrs)
		{
			// An empty Null<bool> makes loadMobilePack treat this as a local load. The null suffix
			// becomes "", and CancellationToken.NONE means the completion handler always forwards
			// the data.
			this.loadMobilePack(id, paths, this.buildLoadCallback(id, cb, descrs, paths), default(Null<bool>), null,
				CancellationToken.NONE);
		}

		/// <summary>
		/// Walks folder descriptors depth first and keys each one by its "path" field without the
		/// first two segments. A new key gets a fresh node that is attached to the node for its
		/// path minus the last segment. Each descriptor is handled before its subFolders, so a
		/// child's parent is already in `map` when the child looks it up. For example, "x/y/ui"
		/// attaches under "" (the root key) and "x/y/ui/icons" attaches under "ui".
		/// </summary>
		public virtual void buildHierarchy(Array<object> fds, StringMap<object> map, StringMap<object> bpMap)
		{
			int _g = 0;
			while ((_g < fds.length))
			{
				object fd = fds[_g];
				_g = (_g + 1);
				string @this = Runtime.toString(Runtime.getField(fd, "path", 1246881189, true));

				// A path with only two segments trims to "", which matches the root key created by
				// the load callback, so its package is added to the root.
				string path = StringExt.split(@this, "/").slice(2, default(Null<int>)).join("/");
				// A key that already exists gets no new node; only its package, if any, is added
				// to the existing node.
				if (CsDictionary_Impl_.exists<object, object>((IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(map), path))
				{
					Debug._logger.__log(Runtime.concat(Runtime.concat("::load:: `", path), "` already exists"),
						4,
						(new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
							new object[] {"buildHierarchy", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"
							}, new int[] {1981972957}, new double[] {112})));
					IHierarchicContentManager cm = (IHierarchicContentManager) (CsDictionary_Impl_.@get<object, object>(
						(IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(map), path).value);
					ContentManagerNode cmh = cm as ContentManagerNode;
					// Only a ContentManagerNode can take extra content here; any other manager
					// type is left unchanged.
					if ((cmh != null))
					{
						PackageSource source = ((PackageSource) (CsDictionary_Impl_.@get<object, object>(
							(IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(bpMap), path).value));
						// If no source was loaded under this key, the existing node is left
						// unchanged.
						if ((source != null))
						{
							PackageContentManager pcm = new PackageContentManager(this._game, source);
							ContentReaderSupport csr = pcm.Support;
							csr.ContentManager = cmh;
							cmh.AddContent(pcm);
						}
					}
				}
				else
				{
					IHierarchicContentManager cm1 = this.createContentManager(bpMap, map, path);
					Array<object> parts = StringExt.split(path, "/");
					// Drops the last segment to get the parent key: "ui/icons" gives "ui", and
					// "ui" gives "", the root.
					string path1 = parts.slice(0, new Null<int>(parts.length - 1, true)).join("/");
					Debug._logger.__log(
						Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("::load:: looking for `", path),
							"` parent: `"), path1), "`"), 16,
						(new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
							new object[] {"buildHierarchy", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"
							}, new int[] {1981972957}, new double[] {126})));
					if (CsDictionary_Impl_.exists<object, object>(
						(IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(map), path1))
					{
						IHierarchicContentManager cm2 = (IHierarchicContentManager) (CsDictionary_Impl_.@get<object, object>(
							(IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(map), path1).value);
						cm2.AddChild(cm1);
					}
					else
					{
						// The node stays registered in `map` but is not attached to any parent, so
						// its own children can still find it.
						Debug._logger.__log(
							Runtime.concat(
								Runtime.concat("::load:: load couldn`t find parent for `", path), "`"), 4,
							(new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
								new object[] {"buildHierarchy", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"
								}, new int[] {1981972957}, new double[] {131})));
					}
				}

				// Recursion happens after this descriptor is registered, so subfolders always see
				// their parent in `map`.
				this.buildHierarchy(
					(Array<object>) Array<object>.__hx_cast<object>(
						(Array) (Runtime.getField(fd, "subFolders", 1631653989, true))), map, bpMap);
			}
		}

		/// <summary>
		/// Builds one batch for `id`, queues a loader for each path, ties cancellation to the
		/// batch, and starts loading. `cb` receives the path-to-PackageSource map only if the token
		/// is not cancelled by completion time.
		/// </summary>
		public virtual void loadMobilePack(string id, Array<object> paths, Function cb, Null<bool> isRemote,
			string versionSuffix, CancellationToken cancellationToken)
		{
			if (versionSuffix == null)
			{
				versionSuffix = "";
			}

			// An absent Null<bool> counts as false, so callers that omit it load from the local
			// file system.
			bool isRemote1 = isRemote.hasValue && isRemote.value;
			Debug._logger.__log("::load mobile pack::", 16,
				(new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
					new object[] {"loadMobilePack", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"
					}, new int[] {1981972957}, new double[] {139})));
			BatchLoader batchLoader = this.createBatchLoader(id);
			// Shared by every per-path completion callback, which fills it with each path's loaded
			// PackageSource.
			StringMap<object> data = new StringMap<object>();
			{
				int _g = 0;
				while ((_g < paths.length))
				{
					string path = Runtime.toString(paths[_g]);
					_g = (_g + 1);
					this.addPathToBatch(batchLoader, path, data, isRemote1, versionSuffix);
				}
			}

			// Cancelling the token calls batchLoader.cancel. The registration is disposed by the
			// completion handler once data is delivered.
			CancellationTokenRegistration cancellationSubscription =
				cancellationToken.register(new Closure(batchLoader, "cancel", 942927226));

			// Registered once and before load() starts, so the handler is in place whenever the
			// batch completes.
			batchLoader.completed.addOnce(new MobileContentManagerResolver_loadMobilePack_151__Fun(data, cb,
				cancellationToken, cancellationSubscription));

			batchLoader.load();
		}

		/// <summary>
		/// Chooses a web loader (remote, cached, version-suffixed) or a file loader. Either way the
		/// result is stored in `data` under the original `path`, so the keys match the paths the
		/// load callback checks.
		/// </summary>
		public virtual void addPathToBatch(BatchLoader batchLoader, string path, StringMap<object> data, bool isRemote,
			string versionSuffix)
		{
			if (isRemote)
			{
				// Remote URLs drop "assets/" from the path. The trimmed path is also passed to the
				// web loader as its second argument.
				string remotePath = this.getRemotePath(path);
				batchLoader.add<object>((Loader<object>) Loader<object>.__hx_cast<object>(new WebPackageLoader(this.getMobileServerPath(remotePath), remotePath,
					this._cacheManager, versionSuffix)), new MobileContentManagerResolver_addPathToBatch_168__Fun(path, data));
			}
			else
			{
				batchLoader.add<object>((Loader<object>) Loader<object>.__hx_cast<object>(new FilePackageLoader(path, (IFileSystem)
					                                                         Runtime.getField(this._game.Platform, "FileSystem",
						                                                         1243079339, true))),
					new MobileContentManagerResolver_addPathToBatch_178__Fun(path, data));
			}
		}

		public virtual string getRemotePath(string path)
		{
			// Replace removes every occurrence, not only a prefix: "assets/ui/assets/a" becomes
			// "ui/a".
			string r = path.Replace( "assets/", "");

			return r;
		}

		/// <summary>
		/// Creates a detached node, attaches the package loaded for `path` if there is one, tags
		/// the node with `path` and registers it in `map` under `path`. Attaching it to a parent is
		/// left to the caller.
		/// </summary>
		public virtual IHierarchicContentManager createContentManager(StringMap<object> bpMap, StringMap<object> map,
			string path)
		{

			ContentManagerNode cm = new ContentManagerNode((IHierarchicContentManager) null);
			PackageSource source = ((PackageSource) (CsDictionary_Impl_
				                                         .@get<object, object>((IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(bpMap), path).value));
			if ((source != null))
			{
				PackageContentManager pcm = new PackageContentManager(this._game, source);
				ContentReaderSupport csr = pcm.Support;
				// The reader support must point back at the owning node before the package content
				// is added to it.
				csr.ContentManager = cm;
				cm.AddContent(pcm);
			}

			cm.Tag = path;
			string haxeKey1 = path;
			map.@set(Runtime
				        .toString(CsDictionary_Impl_.tryGetStructKey<object, object>(
					        (IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(map), haxeKey1)), cm);
			return cm;
		}

		/// <summary>
		/// Concatenates base URL, resolution folder, "/", language, "/" and path, with no separator
		/// after the base URL. For example, base "U", height 720, language "en" and path "ui/p"
		/// give "U1280x720/en/ui/p".
		/// </summary>
		public virtual string getMobileServerPath(string path)
		{
			return Runtime.concat(Runtime.concat(Runtime.concat(this._remoteAssetsUrl,
				this.getResolutionFolderName()), Runtime.concat(Runtime.concat("/",
				this._remoteAssetsLanguage), "/")), path);
		}

		/// <summary>
		/// Maps RESOURCE_HEIGHT to a folder name: 480, 640 and 720 give "854x480", "1136x640" and
		/// "1280x720". An unparsable height or any other value throws, so every remote load fails
		/// at URL building in that case.
		/// </summary>
		public virtual string getResolutionFolderName()
		{
			Null<int> _g = Std.parseInt(ResourceSettings.RESOURCE_HEIGHT);
			if ((!((_g).hasValue)))
			{
				throw HaxeException.wrap("Not supported height.");
			}
			
			switch (_g.value)
			{
				case 480:
				{
					return "854x480";
				}
				case 640:
				{
					return "1136x640";
				}
				case 720:
				{
					return "1280x720";
				}
				default:
				{
					throw HaxeException.wrap("Not supported height.");
				}
			}
		}

		public override bool deleteRemoteAssetFromCache(string path, string versionSuffix)
		{
			// The cache key is the path with "/" turned into "_" plus the suffix with no
			// separator: "ui/icons" and "v2" give "ui_iconsv2".
			return this._cacheManager.delete(Runtime.concat(path.Replace( "/", "_"), versionSuffix));
		}

		public override bool deletePreviousVersionsOfRemoteAssetFromCache(string path, string versionSuffix)
		{
			// Only a non-empty suffix reaches the cache. Otherwise this returns false without
			// touching it.
			if (versionSuffix != null && versionSuffix != "")
				return this._cacheManager.deleteAll(path.Replace("/", "_"), versionSuffix);

			return false;
		}

		/// <summary>
		/// Cache used by remote loaders and by both deletion methods.
		/// </summary>
		public IFileCacheManager _cacheManager;
		/// <summary>
		/// Language folder inserted into every remote URL.
		/// </summary>
		public string _remoteAssetsLanguage;
	}

	/// <summary>
	/// Load-completion callback state. `paths` are checked against the loaded map, `descrs` drive
	/// the hierarchy, `id` keys the result in _contentById, and `cb` receives the true/false
	/// outcome.
	/// </summary>
	public class MobileContentManagerResolver_buildLoadCallback_61__Fun : Function
	{
		public Array<object> paths;
		public string id;
		public Array<object> descrs;
		public Function cb;
		public MobileContentManagerResolver _gthis;

		public MobileContentManagerResolver_buildLoadCallback_61__Fun(Array<object> paths, string id,
			Array<object> descrs, Function cb, MobileContentManagerResolver _gthis) : base(1, 0)
		{
			this.paths = paths;
			this.id = id;
			this.descrs = descrs;
			this.cb = cb;
			this._gthis = _gthis;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The loaded map arrives in whichever argument slot is not undefined.
			StringMap<object> data = __fn_dyn1 == Runtime.undefined
				? (StringMap<object>) StringMap<object>.__hx_cast<object>((StringMap) (object) __fn_float1)
				: (StringMap<object>) StringMap<object>.__hx_cast<object>((StringMap) __fn_dyn1);
			// Stays true for an empty `paths`. Otherwise it reflects the first missing path,
			// because the loop breaks there.
			bool success = true;
			{
				int _g = 0;
				while ((_g < this.paths.length))
				{
					string path = Runtime.toString(this.paths[_g]);
					_g = (_g + 1);
					success = CsDictionary_Impl_.exists<object, object>((IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(data), path);
					if (!(success))
					{
						Debug._logger.__log(Runtime.concat(Runtime.concat("WARNING! Failed to load asset by path: ", path), ". No such package. Possibly non existent package is mentioned in packageConfig.json."), 16, new DynamicObject(new int[] {302979532, 1547539107, 1648581351}, new object[] {"buildLoadCallback", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"}, new int[] {1981972957}, new double[] {66}));
						break;
					}
				}
			}

			// Called on failure as well as success, before the outcome is reported.
			this._gthis.onPackageLoaded(this.id);
			bool isLoadingSuccessful = success;
			if (isLoadingSuccessful)
			{
				Debug._logger.__log("::load:: (loadMobilePack) - complete", 16, new DynamicObject(new int[] {302979532, 1547539107, 1648581351}, new object[] {"buildLoadCallback", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"}, new int[] {1981972957}, new double[] {72}));
				// Re-keys sources by dropping their first two path segments, for example
				// "assets/hd/ui/icons" becomes "ui/icons", to match the keys buildHierarchy
				// computes. Keys that trim to the same value keep the last source iterated.
				StringMap<object> resolvedData = new StringMap<object>();
				{
					IMap<object, object> dataMap = (IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(data);
					if (dataMap == null)
					{
						throw HaxeException.wrap(new ArgumentNullException("dictionary cannot be null", "dictionary", (CsException) null));
					}

					object _g6 = dataMap.keys();
					while (Runtime.toBool(Runtime.callField(_g6, "hasNext", 407283053, (Array) null)))
					{
						string haxeKey = Runtime.toString(Runtime.callField(_g6, "next", 1224901875, (Array) null));
						string path1 = StringExt.split(haxeKey, "/").slice(2, default(Null<int>)).join("/");
						Debug._logger.__log(Runtime.concat(Runtime.concat(Runtime.concat("", haxeKey), " => "), path1), 8, new DynamicObject(new int[] {302979532, 1547539107, 1648581351}, new object[] {"buildLoadCallback", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"}, new int[] {1981972957}, new double[] {77}));
						string remoteNameSpace = path1;
						PackageSource packageSource = (PackageSource) CsDictionary_Impl_.@get<object, object>((IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(data), haxeKey).value;
						remoteNameSpace = Runtime.toString(CsDictionary_Impl_.tryGetStructKey<object, object>((IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(resolvedData), remoteNameSpace));
						resolvedData.@set(remoteNameSpace, packageSource);
					}
				}

				IHierarchicContentManager cm = null;
				StringMap<object> desc = null;
				// A stored tuple whose manager and map are both non-null is reused, so repeated
				// loads for the same id extend one tree.
				Tuple2<object, object> tuple = (Tuple2<object, object>) Tuple2<object, object>.__hx_cast<object, object>((Tuple2) CsDictionary_Impl_.@get<object, object>((IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(this._gthis._contentById), this.id).value);
				if (tuple != null && (IHierarchicContentManager) tuple.item1 != null && (StringMap<object>) StringMap<object>.__hx_cast<object>((StringMap) tuple.item2) != null)
				{
					cm = (IHierarchicContentManager) tuple.item1;
					desc = (StringMap<object>) StringMap<object>.__hx_cast<object>((StringMap) tuple.item2);
				}
				else
				{
					desc = new StringMap<object>();
					// A fresh root is registered under "" in `desc`, which is where single-segment
					// folder paths find their parent.
					cm = this._gthis.createContentManager(resolvedData, desc, "");
				}

				this._gthis.buildHierarchy(this.descrs, desc, resolvedData);
				IMap<object, object> @this1 = (IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(this._gthis._contentById);
				string k = this.id;
				Tuple2<object, object> v = this._gthis.createTuple(cm, desc);
				k = Runtime.toString(CsDictionary_Impl_.tryGetStructKey<object, object>((IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(@this1), k));
				// Stored or overwritten only on success; a failed load leaves _contentById
				// unchanged.
				@this1.@set(k, v);
				Debug._logger.__log(Runtime.concat(Runtime.concat("::load:: `", this.id), "` content loading complete"), 16, new DynamicObject(new int[] {302979532, 1547539107, 1648581351}, new object[] {"buildLoadCallback", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"}, new int[] {1981972957}, new double[] {96}));
				this.cb.__hx_invoke1_o(0d, true);
			}
			else
			{
				Debug._logger.__log("::load:: (loadMobilePack) - failed", 16, new DynamicObject(new int[] {302979532, 1547539107, 1648581351}, new object[] {"buildLoadCallback", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"}, new int[] {1981972957}, new double[] {100}));
				this.cb.__hx_invoke1_o(0d, false);
			}

			return null;
		}
	}

	/// <summary>
	/// Batch-completion handler that forwards the collected map to the load callback unless the
	/// token was cancelled.
	/// </summary>
	public class MobileContentManagerResolver_loadMobilePack_151__Fun : Function
	{
		public StringMap<object> data;
		public Function cb;
		public CancellationToken cancellationToken;
		public CancellationTokenRegistration cancellationSubscription;

		public MobileContentManagerResolver_loadMobilePack_151__Fun(StringMap<object> data, Function cb,
			CancellationToken cancellationToken, CancellationTokenRegistration cancellationSubscription) : base(1, 0)
		{
			this.data = data;
			this.cb = cb;
			this.cancellationToken = cancellationToken;
			this.cancellationSubscription = cancellationSubscription;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When cancelled, `cb` is never called and the registration is not disposed here.
			if (!this.cancellationToken.get_isCancellationRequested())
			{
				Debug._logger.__log("::loadPack:: - complete", 8, new DynamicObject(new int[] {302979532, 1547539107, 1648581351}, new object[] {"loadMobilePack", "sydenor.common.resources.MobileContentManagerResolver", "MobileContentManagerResolver.hx"}, new int[] {1981972957}, new double[] {153}));
				this.cb.__hx_invoke1_o(0d, this.data);
				this.cancellationSubscription.Dispose();
			}

			return null;
		}
	}

	/// <summary>
	/// Remote-loader result handler. A null package leaves `path` out of `data`, which the load
	/// callback then reports as a failed load.
	/// </summary>
	public class MobileContentManagerResolver_addPathToBatch_168__Fun : Function
	{
		public string path;
		public StringMap<object> data;

		public MobileContentManagerResolver_addPathToBatch_168__Fun(string path, StringMap<object> data) : base(1, 0)
		{
			this.path = path;
			this.data = data;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			PackageSource p = __fn_dyn1 == Runtime.undefined
				? (PackageSource) (object) __fn_float1
				: (PackageSource) __fn_dyn1;
			if ((p != null))
			{
				string haxeKey2 = this.path;
				this.data.@set(Runtime
						     .toString(CsDictionary_Impl_.tryGetStructKey<object, object>(
							     (IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(this.data), haxeKey2)), p);
			}

			return null;
		}
	}

	/// <summary>
	/// Local-loader result handler, with the same rule: only a non-null package is stored, under
	/// the original path.
	/// </summary>
	public class MobileContentManagerResolver_addPathToBatch_178__Fun : Function
	{
		public string path;
		public StringMap<object> data;

		public MobileContentManagerResolver_addPathToBatch_178__Fun(string path, StringMap<object> data) : base(1, 0)
		{
			this.path = path;
			this.data = data;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			PackageSource p1 = __fn_dyn1 == Runtime.undefined
				? (PackageSource) (object) __fn_float1
				: (PackageSource) __fn_dyn1;
			if ((p1 != null))
			{
				string haxeKey3 = this.path;
				this.data.@set(Runtime
						     .toString(CsDictionary_Impl_.tryGetStructKey<object, object>(
							     (IMap<object, object>) IMap__Statics_.__hx_cast<object, object>(this.data), haxeKey3)), p1);
			}

			return null;
		}
	}
}
