/*
 * Loads scene nodes for UI classes. The resource path comes either from an attribute class built
 * for the UI type (create, createWithDefaultAttr) or from a path the caller gives
 * (createWithPath). In both cases an owned content manager is taken for the path's folder,
 * resolveAllPaths expands the path into platform and aspect-ratio variants, and createNode loads
 * the first variant that yields a node. The node is returned together with its content manager;
 * when no variant loads, a ResourceException naming the first candidate is thrown. '#' in a path
 * marks where the platform suffix goes and '@' where the aspect ratio goes.
 */
using System;
using haxe.lang;
using momo.cs;
using momo.cs.errors;
using xlog;
using Evtero.Content;
using Evtero.Scene.V3;
using sydenor.common.resources;

namespace sydenor.common.ui {
    using Type = System.Type;
    public class SceneFactory : global::hxautofac.IInjectable {
        
        static SceneFactory() {
            global::sydenor.common.ui.SceneFactory._log = global::xlog.LogManager.get_instance().getLogger("SceneFactory", null);
        }
        
        /// <summary>
        /// platformSuffix replaces '#' in resource paths, and the screen controller supplies the
        /// supported aspect ratios in order of proximity.
        /// </summary>
        public SceneFactory(ResourceManager resMgr, screen.GameScreen screenController, string platformSuffix) {
            this._resMgr = resMgr;
            this._screenController = screenController;
            this._platformType = platformSuffix;
        }
        
        /// <summary>
        /// Uses SceneResourceAttribute as the path provider, with no tag.
        /// </summary>
        public virtual SceneWithContentManagerResource createWithDefaultAttr<T>(Type type, bool initialize) {
            unchecked {
                return this.create<T, global::sydenor.common.ui.SceneResourceAttribute>(type, typeof(SceneResourceAttribute), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(initialize, true)) ), default(object));
            }
        }
        
        public virtual SceneWithContentManagerResource create<T, TAttr>(Type type, Type attrType, global::haxe.lang.Null<bool> initialize, object attributeTag) {
            unchecked {
                // A null initialize counts as false, so nodes are loaded without Initialize unless
                // the caller asks for it.
                bool _initialize = ( initialize.hasValue ) && initialize.value;
                string controlResPath = global::sydenor.common.ui.SceneFactory.getControlResourcePath<T, TAttr>(type, attrType, attributeTag);
                // The content manager is taken for the folder of the unexpanded path, so every
                // variant is loaded through the same manager.
                global::sydenor.common.resources.OwnedResource<global::Evtero.Content.IHierarchicContentManager> cmr = this._resMgr.getOwnedContentManager(global::sydenor.common.resources.PathUtils.getFolderPath(controlResPath));
                global::Array<object> paths = this.resolveAllPaths(controlResPath);
                global::Evtero.Scene.V3.AbstractNode sceneObject = this.createNode(cmr.resource, paths, _initialize);
                if ((object.ReferenceEquals(sceneObject, default(object))))
                {
                    // paths[0] is the first candidate: platform-specific and at the closest ratio
                    // when those markers are present.
                    throw global::haxe.lang.HaxeException.wrap(new global::sydenor.common.resources.ResourceException(global::haxe.lang.Runtime.concat("Couldn\'t load ", global::haxe.lang.Runtime.toString(paths[0])), default(global::momo.cs.errors.CsException)));
                }
                
                return new global::sydenor.common.ui.SceneWithContentManagerResource(((global::Evtero.Scene.V3.AbstractNode) (sceneObject) ), ((global::sydenor.common.resources.OwnedResource<global::Evtero.Content.IHierarchicContentManager>) (cmr) ));
            }
        }
        
        /// <summary>
        /// Everything up to and including the first '/' is dropped, so 'ui/popups/Win#' becomes
        /// 'popups/Win#' before resolution. A null path skips this trim.
        /// </summary>
        public virtual SceneWithContentManagerResource createWithPath<T>(Type type, string resPath, global::haxe.lang.Null<bool> initialize) {
            unchecked {
                bool _initialize = ( initialize.hasValue ) && initialize.value;
                if ((! (object.ReferenceEquals(resPath, default(object))) ))
                {
                    int idx = haxe.lang.StringExt.indexOf(resPath, "/", default(global::haxe.lang.Null<int>));
                    if ((idx != -1))
                    {
                        resPath = haxe.lang.StringExt.substring(resPath, ((int) (idx + 1) ), default(global::haxe.lang.Null<int>));
                    }
                    
                }
                
                global::sydenor.common.resources.OwnedResource<global::Evtero.Content.IHierarchicContentManager> cmr = this._resMgr.getOwnedContentManager(global::sydenor.common.resources.PathUtils.getFolderPath(resPath));
                global::Array<object> paths = this.resolveAllPaths(resPath);
                global::Evtero.Scene.V3.AbstractNode sceneObject = this.createNode(cmr.resource, paths, _initialize);
                if ((object.ReferenceEquals(sceneObject, default(object))))
                {
                    throw global::haxe.lang.HaxeException.wrap(new global::sydenor.common.resources.ResourceException(global::haxe.lang.Runtime.concat("Couldn\'t load ", global::haxe.lang.Runtime.toString(paths[0])), default(global::momo.cs.errors.CsException)));
                }
                
                return new global::sydenor.common.ui.SceneWithContentManagerResource(((global::Evtero.Scene.V3.AbstractNode) (sceneObject) ), ((global::sydenor.common.resources.OwnedResource<global::Evtero.Content.IHierarchicContentManager>) (cmr) ));
            }
        }
        
        /// <summary>
        /// Builds the candidate list platform-major: every aspect variant of the platform path
        /// comes before any aspect variant of the default path. For example, 'Menu#@' with platform
        /// '_ios' and ratios 16x9 then 5x3 yields candidates for Menu_ios16x9, Menu_ios5x3,
        /// Menu16x9 and Menu5x3, in that order.
        /// </summary>
        public virtual global::Array<object> resolveAllPaths(string resourceName) {
            unchecked {
                global::Array<object> paths = new global::Array<object>(new object[]{});
                int i = 0;
                global::Array<object> platformPaths = this.resolvePlatformPaths(resourceName);
                while (( i < platformPaths.length ))
                {
                    string device = global::haxe.lang.Runtime.toString(platformPaths[i]);
                    i++;
                    int j = 0;
                    global::Array<object> aspectPaths = this.resolveAspectPaths(device);
                    while (( j < aspectPaths.length ))
                    {
                        string graphics = global::haxe.lang.Runtime.toString(aspectPaths[j]);
                        j++;
                        paths.push(graphics);
                    }
                    
                }
                
                return paths;
            }
        }
        
        /// <summary>
        /// Tries the paths in order and returns the first node the content manager loads, or null
        /// when none loads. When initialize is set and Initialize throws, the node is disposed
        /// before the error is rethrown, so a half-initialized node does not reach the caller.
        /// </summary>
        public virtual AbstractNode createNode(IContentManager contentMgr, global::Array<object> pathsToSceneObject, bool initialize) {
            unchecked {
                int index = 0;
                global::Array<object> paths = pathsToSceneObject;
                while (( paths.length > index )) {
                    string targetPath = global::haxe.lang.Runtime.toString(paths[index++]);
                    AbstractNode node = ((AbstractNode) (contentMgr.Load(typeof(AbstractNode), ((string) (targetPath) ))) );
                    if ((node != default(AbstractNode)))
                    {
                        if ((initialize) )
                        {
                            try
                            {
                                node.Initialize();
                            }
                            catch (global::System.Exception caught)
                            {
                                // The HaxeException payload is unwrapped and wrapped again, so the
                                // caller gets the original error object rather than nested
                                // wrappers.
                                global::haxe.lang.Exceptions.exception = caught;
                                object exc = ((object) (caught) );
                                if (exc is global::haxe.lang.HaxeException)
                                {
                                    exc = ((global::haxe.lang.HaxeException) (caught) ).obj;
                                }
                                
                                object error = exc;
                                node.Dispose();
                                throw global::haxe.lang.HaxeException.wrap(error);
                            }
                            
                        }
                        
                        return node;
                    }
                    
                }
                
                return null;
            }
        }
        
        /// <summary>
        /// With a '#' marker, returns two names: the first has every '#' replaced by the platform
        /// suffix and the second has every '#' removed, so the platform-specific file is tried
        /// before the generic one. Without the marker, only the plain name is returned. Each entry
        /// goes through PathUtils.getFileName.
        /// </summary>
        public virtual global::Array<object> resolvePlatformPaths(string resourceName) {
            unchecked {
                global::Array<object> dv_arr = new global::Array<object>(new object[]{});
                if ((global::haxe.lang.StringExt.indexOf(resourceName, "#", default(global::haxe.lang.Null<int>)) != -1))
                {
                    string platformPath = default(string);
                    {
                        string firstArg = ((string) (resourceName) );
                        string secondArg = ((string) ("#") );
                        string thirdArg = ((string) (this._platformType) );
                        platformPath = ((string) (global::StringTools.replace(((string) (firstArg) ), ((string) (secondArg) ), ((string) (thirdArg) ))) );
                    }
                    
                    dv_arr.push(global::sydenor.common.resources.PathUtils.getFileName(platformPath));
                    string defaultPath = default(string);
                    {
                        string firstArg1 = ((string) (resourceName) );
                        string secondArg1 = ((string) ("#") );
                        string thirdArg1 = ((string) ("") );
                        defaultPath = ((string) (global::StringTools.replace(((string) (firstArg1) ), ((string) (secondArg1) ), ((string) (thirdArg1) ))) );
                    }
                    
                    dv_arr.push(global::sydenor.common.resources.PathUtils.getFileName(defaultPath));
                }
                else
                {
                    dv_arr.push(global::sydenor.common.resources.PathUtils.getFileName(resourceName));
                }
                
                return dv_arr;
            }
        }
        
        /// <summary>
        /// Without '@', the name is returned alone. Otherwise there is one name per supported
        /// ratio, in the screen controller's proximity order, with '@' replaced by the ratio label.
        /// For example, 'Menu@' with ratios 16x9 then 2x1 gives Menu16x9 and Menu2x1.
        /// </summary>
        public virtual global::Array<object> resolveAspectPaths(string resourceName) {
            unchecked {
                global::Array<object> result = new global::Array<object>(new object[]{});
                if ((global::haxe.lang.StringExt.indexOf(resourceName, "@", default(global::haxe.lang.Null<int>)) == -1))
                {
                    result.push(global::sydenor.common.resources.PathUtils.getFileName(resourceName));
                }
                else
                {
                    global::Array<object> ratios = this._screenController.allSupportedScreenRatiosByProximity;
                    int index = 0;
                    global::Array<object> ratioList = ratios;
                    while (( index < ratioList.length ))
                    {
                        global::sydenor.common.screen.AspectRatio ratio = ((global::sydenor.common.screen.AspectRatio) (ratioList[index]) );
                        index++;
                        string aspectRatio = default(string);
                        // Only ratio types 1 to 4 map to a label. Any other type throws
                        // NotSupportedException, which aborts the whole resolution.
                        switch (ratio.get_type())
                        {
                            case 1:
                            {
                                aspectRatio = "3x2";
                                break;
                            }
                            
                            
                            case 2:
                            {
                                aspectRatio = "5x3";
                                break;
                            }
                            
                            
                            case 3:
                            {
                                aspectRatio = "16x9";
                                break;
                            }
                            
                            
                            case 4:
                            {
                                aspectRatio = "2x1";
                                break;
                            }
                            
                            
                            default:
                            {
                                throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotSupportedException("SceneFactory::resolvePath"));
                            }
                            
                        }
                        
                        result.push(global::StringTools.replace(((string) (global::sydenor.common.resources.PathUtils.getFileName(resourceName))), ((string) ("@") ), ((string) (aspectRatio) )));
                    }
                    
                }
                
                return result;
            }
        }
        
        /// <summary>
        /// Instantiates attrType through the Haxe Type API with the UI type as its single
        /// constructor argument, then asks the instance for the path. attrType must derive from
        /// ScenePathProviderAttribute, or the cast throws.
        /// </summary>
        public static string getControlResourcePath<T, TAttr>(Type type, Type attrType, object attributeTag) {
            unchecked {
                object instance = (object)global::Type.createInstance<TAttr>(attrType, new global::Array<object>(new object[]{type}));
                global::sydenor.common.ui.ScenePathProviderAttribute pathProvider = (global::sydenor.common.ui.ScenePathProviderAttribute)instance;
                return pathProvider.getPath(attributeTag);
            }
        }
        
        /// <summary>
        /// Returns the folder part of the default scene path for the type, the same folder create
        /// uses to get the owned content manager.
        /// </summary>
        public static string resolveContentManager<T>(Type type) {
            unchecked {
                string scenePath = global::sydenor.common.ui.SceneFactory.getControlResourcePath<T, global::sydenor.common.ui.SceneResourceAttribute>(type, typeof(SceneResourceAttribute), default(object));
                return global::sydenor.common.resources.PathUtils.getFolderPath(scenePath);
            }
        }
        
        public static xlog.Logger _log;
        
        public ResourceManager _resMgr;
        
        public screen.GameScreen _screenController;

        public string _platformType;
    }

    /// <summary>
    /// Pairs a loaded scene node with the owned content manager it was loaded through.
    /// </summary>
    public class SceneWithContentManagerResource {
        public AbstractNode scene;
        public sydenor.common.resources.OwnedResource<IHierarchicContentManager> contentManagerResource;

        public SceneWithContentManagerResource(AbstractNode@scene, sydenor.common.resources.OwnedResource<IHierarchicContentManager> contentManagerResource) {
            this.scene = scene;
            this.contentManagerResource = contentManagerResource;
        }
    }
}
