/*
 * Checks that a loaded resource can actually build its test UI scene. A subclass supplies the
 * scene type and, optionally, a path. isLoadedResourceValid runs validateTestScene, which turns
 * those two values into a TestScene case through getTestScene. Each case except NoTestScene wraps
 * a UI factory call in a zero-argument function and hands it to checkTestScene. That method builds
 * the scene, disposes it at once, and reports a failure through logging and an analytics event.
 * The UI factory and analytics tracker are set once at construction and read only during
 * validation.
 */
using System;
using haxe.lang;
using lorvinor.controllers.analytics;
using lorvinor.log;


namespace lorvinor.common.resources
{
	/// <summary>
	/// A resource monitor that treats a resource as valid only if its test scene can be created, or
	/// if no test scene is declared.
	/// </summary>
	public class ResourceMonitorWithSceneCheck : global::lorvinor.common.resources.ResourceMonitor
	{
		/// <summary>
		/// Runtime-only constructor: it runs the base constructor with the empty marker and
		/// initialises no fields, so the two dependencies stay null until set.
		/// </summary>
		public    ResourceMonitorWithSceneCheck(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Regular constructor; all setup is delegated to the static initialiser so it can also run
		/// on objects built through the empty constructor.
		/// </summary>
		public    ResourceMonitorWithSceneCheck(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(this, loader, uiFactory, analyticsTracker);
		}
		
		
		public static    void __hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(global::lorvinor.common.resources.ResourceMonitorWithSceneCheck __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			// The base monitor is initialised with the loader first, and only then are this
			// class's own dependencies stored.
			global::lorvinor.common.resources.ResourceMonitor.__hx_ctor_pf_common_resources_ResourceMonitor(__hx_this, loader);
			__hx_this._uiFactory = uiFactory;
			__hx_this._analyticsTracker = analyticsTracker;
		}
		
		/// <summary>
		/// Must be overridden: the default throws a wrapped NotImplementedException. getTestScene
		/// calls it outside checkTestScene's try block, so the exception reaches the caller of
		/// validateTestScene. A subclass may return null to mean it has no test scene.
		/// </summary>
		public virtual    global::System.Type getTestSceneClass()
		{
			#line 47 "ResourceMonitorWithSceneCheck.hx"
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException(global::haxe.lang.Runtime.concat("getTestSceneClass", " is abstract and should be overriden")));
		}
		
		
		/// <summary>
		/// Optional override. The default null selects the class-only scene variant, and any
		/// non-null string, even an empty one, selects the class-with-path variant.
		/// </summary>
		public virtual    string getTestScenePath()
		{
			return default(string);
		}
		
		
		/// <summary>
		/// Resource validity is decided only by whether the test scene validates.
		/// </summary>
		public override    bool isLoadedResourceValid()
		{
			return this.validateTestScene();
		}
		
		
		/// <summary>
		/// Maps the two overridable values to a TestScene case. With a null class the result is
		/// NoTestScene, whatever the path is. With a class and a null path it is SceneClass(type).
		/// With a class and the path "ui/x" it is ClassWithPath(type, "ui/x").
		/// </summary>
		public virtual    global::lorvinor.common.resources.TestScene getTestScene()
		{
			#line 56 "ResourceMonitorWithSceneCheck.hx"
			global::System.Type sceneClass = this.getTestSceneClass();
			bool hasNoSceneClass = object.ReferenceEquals(sceneClass, default(object));
			if (hasNoSceneClass)
			{
				return global::lorvinor.common.resources.TestScene.NoTestScene;
			}
			#line 57 "ResourceMonitorWithSceneCheck.hx"
			string b = this.getTestScenePath();
			if (string.Equals(b, default(string)))
			{
				#line 57 "ResourceMonitorWithSceneCheck.hx"
				return global::lorvinor.common.resources.TestScene.SceneClass(sceneClass);
			}
			else
			{
				string path = b;
				#line 57 "ResourceMonitorWithSceneCheck.hx"
				return global::lorvinor.common.resources.TestScene.ClassWithPath(sceneClass, path);
			}
		}
		
		
		/// <summary>
		/// Logs the start and dispatches on the TestScene index. Scene-building cases return
		/// checkTestScene's result, NoTestScene counts as valid with a warning, and any other index
		/// is invalid.
		/// </summary>
		public virtual    bool validateTestScene()
		{
			string methodName = "validateTestScene";
			global::lorvinor.log.PFLog.d(this.tagMessage(global::haxe.lang.Runtime.concat(methodName, ". Start.")), default(object), global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.posInfos("validateTestScene", 52));
			global::lorvinor.common.resources.TestScene testScene = this.getTestScene();
			switch (testScene.index)
			{
				case 0:
				{
					// Index 0 is SceneClass, whose only parameter is the scene type.
					global::System.Type sceneClass = ((global::System.Type) (testScene.@params[0]) );
					string message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(methodName, ". Creating test scene "), global::Type.getClassName(sceneClass));
					global::lorvinor.log.PFLog.d(this.tagMessage(message), default(object), global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.posInfos("validateTestScene", 59));
					// Binds the factory's createAndInitialize method by name, so the scene is not
					// built until checkTestScene invokes the wrapper.
					global::haxe.lang.Function factory = new global::haxe.lang.Closure(this._uiFactory, "createAndInitialize", 1221983851);
					return this.checkTestScene(new global::lorvinor.common.resources.ResourceMonitorWithSceneCheck_validateTestScene_60__Fun(factory, sceneClass));
				}
				
				
				case 1:
				{
					// Index 1 is ClassWithPath: parameter 0 is the type and parameter 1 is the
					// path.
					string path = global::haxe.lang.Runtime.toString(testScene.@params[1]);
					global::System.Type sceneClass = ((global::System.Type) (testScene.@params[0]) );
					string message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(methodName, ". Creating test scene "), global::Type.getClassName(sceneClass)), ", with custom path: "), path);
					global::lorvinor.log.PFLog.d(this.tagMessage(message), default(object), global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.posInfos("validateTestScene", 62));
					// Binds createWithPath instead; the wrapper passes the type, the path and a
					// fixed true flag.
					global::haxe.lang.Function factory = new global::haxe.lang.Closure(this._uiFactory, "createWithPath", 1865974247);
					return this.checkTestScene(new global::lorvinor.common.resources.ResourceMonitorWithSceneCheck_validateTestScene_63__Fun(factory, path, sceneClass));
				}
				
				
				// Index 2 is NoTestScene, which has no parameters; a missing test scene is treated
				// as a passing check.
				case 2:
				{
					global::lorvinor.log.PFLog.w(this.tagMessage(global::haxe.lang.Runtime.concat(methodName, ". NoTestScene. Retrieve valid.")), default(object), global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.posInfos("validateTestScene", 56));
					return true;
				}
				
				
				default:
				{
					return false;
				}
				
			}
		}
		
		
		/// <summary>
		/// Invokes the scene factory and returns true only if it yields a non-null scene that can
		/// be disposed without throwing. A null scene sends RESOURCE_VALIDATION_FAILED with type
		/// sceneNull, and any exception sends the same event with type creationError. Both events
		/// carry the package name as resource_name, and both failures return false.
		/// </summary>
		public virtual    bool checkTestScene(global::haxe.lang.Function sceneFactory)
		{
			#line 73 "ResourceMonitorWithSceneCheck.hx"
			try
			{
				// The factory result is cast to UIControl; a wrong runtime type throws here and
				// ends up in the creationError branch.
				global::sydenor.common.ui.UIControl scene = ((global::sydenor.common.ui.UIControl) (sceneFactory.__hx_invoke0_o()) );
				if (object.ReferenceEquals(scene, default(object)))
				{
					#line 75 "ResourceMonitorWithSceneCheck.hx"
					global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString("["), global::haxe.lang.Runtime.toString(this.logTag)), "] validateTestScene. Returned null scene from ui factory. Retrieve invalid."), default(object), global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.posInfos("checkTestScene", 72));
					#line 76 "ResourceMonitorWithSceneCheck.hx"
					global::lorvinor.controllers.analytics.IAnalyticsTracker tracker = this._analyticsTracker;
					global::haxe.ds.StringMap<object> eventParams = new global::haxe.ds.StringMap<object>();
					eventParams.set("resource_name", this.get_packageName());
					eventParams.set("type", "sceneNull");
					tracker.trackEvent("RESOURCE_VALIDATION_FAILED", eventParams, default(global::haxe.lang.Null<int>));
					#line 76 "ResourceMonitorWithSceneCheck.hx"
					return false;
				}
				((global::Evtero.Components.GameComponent) (scene) ).Dispose();
				global::lorvinor.log.PFLog.d(this.tagMessage("validateTestScene. Scene successfully validated."), default(object), global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.posInfos("checkTestScene", 77));
			}
			catch (global::System.Exception caughtException)
			{
				#line 73 "ResourceMonitorWithSceneCheck.hx"
				// The caught exception is recorded in the runtime's shared exception slot before
				// it is handled.
				global::haxe.lang.Exceptions.exception = caughtException;
				object exception = caughtException;
				// Exceptions thrown as HaxeException wrappers are unwrapped to their payload, so
				// the log gets the thrown value rather than the wrapper.
				if (( exception is global::haxe.lang.HaxeException ))
				{
					exception = ((global::haxe.lang.HaxeException) (caughtException) ).obj;
				}
				#line 79 "ResourceMonitorWithSceneCheck.hx"
				global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString("["), global::haxe.lang.Runtime.toString(this.logTag)), "] validateTestScene. Error during building test scene. Retrieve invalid."), exception, global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.posInfos("checkTestScene", 79));
				#line 80 "ResourceMonitorWithSceneCheck.hx"
				global::lorvinor.controllers.analytics.IAnalyticsTracker tracker = this._analyticsTracker;
				global::haxe.ds.StringMap<object> eventParams = new global::haxe.ds.StringMap<object>();
				eventParams.set("resource_name", this.get_packageName());
				eventParams.set("type", "creationError");
				tracker.trackEvent("RESOURCE_VALIDATION_FAILED", eventParams, default(global::haxe.lang.Null<int>));
				#line 80 "ResourceMonitorWithSceneCheck.hx"
				return false;
			}
			#line 82 "ResourceMonitorWithSceneCheck.hx"
			return true;
		}
		
		
		/// <summary>
		/// Prefixes a message with the bracketed log tag; with tag "Audio", "x" becomes "[Audio]
		/// x".
		/// </summary>
		private    string tagMessage(string message)
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", global::haxe.lang.Runtime.toString(this.logTag)), "] "), message);
		}
		
		
		/// <summary>
		/// Builds the position object passed to PFLog. It holds the method name, this class name,
		/// the source file name and the given line number.
		/// </summary>
		private static    global::haxe.lang.DynamicObject posInfos(string methodName, double lineNumber)
		{
			return new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{methodName, "lorvinor.common.resources.ResourceMonitorWithSceneCheck", "ResourceMonitorWithSceneCheck.hx"}, new int[]{1981972957}, new double[]{lineNumber});
		}
		
		
		/// <summary>
		/// Reflective setter: the two dependency fields are matched by hash, and every other field
		/// is left to the base class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 937962609:
				{
					this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (@value) );
					return @value;
				}
				
				
				case 785484951:
				{
					this._uiFactory = ((global::britevex.shared.UIFactory) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter: methods are returned as closures bound to this instance, the two
		/// dependency fields are returned directly, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 680199602:
				{
					return new global::haxe.lang.Closure(this, "checkTestScene", 680199602);
				}
				
				
				case 1466655780:
				{
					return new global::haxe.lang.Closure(this, "validateTestScene", 1466655780);
				}
				
				
				case 1361753124:
				{
					return new global::haxe.lang.Closure(this, "getTestScene", 1361753124);
				}
				
				
				case 1087601727:
				{
					return new global::haxe.lang.Closure(this, "isLoadedResourceValid", 1087601727);
				}
				
				
				case 1043113961:
				{
					return new global::haxe.lang.Closure(this, "getTestScenePath", 1043113961);
				}
				
				
				case 870822260:
				{
					return new global::haxe.lang.Closure(this, "getTestSceneClass", 870822260);
				}
				
				
				case 937962609:
				{
					return this._analyticsTracker;
				}
				
				
				case 785484951:
				{
					return this._uiFactory;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				// isLoadedResourceValid is routed through the runtime's slow by-name call instead
				// of a direct call.
				case 1087601727:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				// The single dynamic argument must be a Function that produces the scene.
				case 680199602:
				{
					return this.checkTestScene(((global::haxe.lang.Function) (dynargs[0]) ));
				}
				
				
				case 1466655780:
				{
					return this.validateTestScene();
				}
				
				
				case 1361753124:
				{
					return this.getTestScene();
				}
				
				
				case 1043113961:
				{
					return this.getTestScenePath();
				}
				
				
				case 870822260:
				{
					return this.getTestSceneClass();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's two fields first, then appends those of the base class.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_analyticsTracker");
			baseArr.push("_uiFactory");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// Builds test scenes through createAndInitialize or createWithPath, which are bound by
		/// name in validateTestScene.
		/// </summary>
		public global::britevex.shared.UIFactory _uiFactory;
		
		/// <summary>
		/// Receives RESOURCE_VALIDATION_FAILED events when checkTestScene fails.
		/// </summary>
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
	}
}
