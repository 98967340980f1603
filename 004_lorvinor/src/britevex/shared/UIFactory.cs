namespace britevex.shared
{
	/// <summary>
	/// Builds views: the scene named by the view type's SceneResourceAttribute (or a given path) is
	/// loaded through the SceneFactory, and the view type is resolved from the lifetime scope with
	/// that scene as its rootSceneObject and the scene folder's content manager as its
	/// contentManager. The view owns the content manager it was given, so disposing the view
	/// releases it.
	/// </summary>
	public class UIFactory : haxe.lang.HxObject, hxautofac.IInjectable
	{
		public UIFactory(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UIFactory(Autofac.ILifetimeScope scope, sydenor.common.ui.SceneFactory sceneFactory)
		{
			britevex.shared.UIFactory.__hx_ctor_sm_shared_UIFactory(this, scope, sceneFactory);
		}
		
		
		public static void __hx_ctor_sm_shared_UIFactory(britevex.shared.UIFactory __hx_this, Autofac.ILifetimeScope scope, sydenor.common.ui.SceneFactory sceneFactory)
		{
			__hx_this._scope = scope;
			__hx_this._sceneFactory = sceneFactory;
		}
		
		
		public Autofac.ILifetimeScope _scope;
		
		public sydenor.common.ui.SceneFactory _sceneFactory;
		
		/// <summary>
		/// The scene is initialized before the view is built on it.
		/// </summary>
		public virtual T createAndInitialize<T>(System.Type type)
		{
			sydenor.common.ui.SceneWithContentManagerResource sceneResource = this._sceneFactory.createWithDefaultAttr<T>(type, true);
			return this.createView<T>(type, sceneResource);
		}
		
		
		/// <summary>
		/// Like createAndInitialize, but the scene is loaded from path (its first segment is the
		/// package and is dropped, as in SceneResourceAttribute).
		/// </summary>
		public virtual T createWithPath<T>(System.Type type, string path, bool initialize)
		{
			sydenor.common.ui.SceneWithContentManagerResource sceneResource = this._sceneFactory.createWithPath<T>(type, path, new haxe.lang.Null<bool>(initialize, true));
			return this.createView<T>(type, sceneResource);
		}
		
		
		/// <summary>
		/// Builds a view of type viewType on the scene that the SceneResourceAttribute of holderType
		/// names, so one view class can show several scenes.
		/// </summary>
		public virtual TView createWithResourcePathHolderAndDefaultAttribute<TView, THolder>(System.Type viewType, System.Type holderType, haxe.lang.Null<bool> initialize)
		{
			sydenor.common.ui.SceneWithContentManagerResource sceneResource = this._sceneFactory.create<THolder, sydenor.common.ui.SceneResourceAttribute>(holderType, typeof(sydenor.common.ui.SceneResourceAttribute), initialize, default(object));
			return this.createView<TView>(viewType, sceneResource);
		}
		
		
		/// <summary>
		/// The scene loads at once, so the task is already finished: with the view, with the error
		/// that building it threw, or cancelled when the token was cancelled before.
		/// </summary>
		public virtual hxasync.Task<T> createAndInitializeAsync<T>(System.Type type, hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this.runAsync<T>(new britevex.shared.UIFactory_createAndInitializeAsync_77__Fun<T>(this, type), cancellationToken);
		}
		
		
		public virtual hxasync.Task<T> createWithPathAsync<T>(System.Type type, string path, bool initialize, hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this.runAsync<T>(new britevex.shared.UIFactory_createWithPathAsync_83__Fun<T>(this, type, path, initialize), cancellationToken);
		}
		
		
		public virtual hxasync.Task<T> runAsync<T>(haxe.lang.Function create, hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (( ( cancellationToken != null ) && cancellationToken.get_isCancellationRequested() ))
			{
				return hxasync.Task<object>.cancelled<T>();
			}
			
			try
			{
				T view = ((T) (create.__hx_invoke0_o()) );
				return hxasync.Task<object>.forResult<T>(new haxe.lang.Null<T>(view, true), hxasync.cancellation.CancellationToken.NONE);
			}
			catch (System.Exception caught)
			{
				haxe.lang.Exceptions.exception = caught;
				object error = caught;
				if (( error is haxe.lang.HaxeException ))
				{
					error = ((haxe.lang.HaxeException) (caught) ).obj;
				}
				
				return hxasync.Task<object>.forError<T>(error);
			}
			
		}
		
		
		/// <summary>
		/// When the view can't be built, the scene and its content manager are released before the
		/// error goes on.
		/// </summary>
		public virtual T createView<T>(System.Type type, sydenor.common.ui.SceneWithContentManagerResource sceneResource)
		{
			sydenor.common.ui.UIControl view = null;
			try
			{
				view = ((sydenor.common.ui.UIControl) (Autofac.ResolutionExtensions.Resolve(this._scope, type, new Autofac.Core.Parameter[]{new Autofac.NamedParameter("rootSceneObject", ((Evtero.Scene.V3.ContainerNode) (sceneResource.scene) )), new Autofac.NamedParameter("contentManager", sceneResource.contentManagerResource.resource)})) );
			}
			catch (System.Exception)
			{
				sceneResource.scene.Dispose();
				sceneResource.contentManagerResource.Dispose();
				throw;
			}
			
			((Evtero.Scene.V3.ControlNode) (view) ).AddOwnership<sydenor.common.resources.OwnedResource<Evtero.Content.IHierarchicContentManager>>(sceneResource.contentManagerResource);
			return ((T) (((object) (view) )) );
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1221983851:
				{
					return this.createAndInitialize<object>(((System.Type) (dynargs[0]) ));
				}
				
				
				case 1865974247:
				{
					return this.createWithPath<object>(((System.Type) (dynargs[0]) ), haxe.lang.Runtime.toString(dynargs[1]), haxe.lang.Runtime.toBool(dynargs[2]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
	}
}
