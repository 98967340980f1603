/*
 * Supplies default answers for the resource monitor configuration interface, so a subclass only
 * has to override what differs. The package path has no default: it throws until a subclass
 * overrides it. The other defaults are an empty version suffix, true for both reload flags and no
 * test scene. __hx_getField and __hx_invokeField let dynamic Haxe code reach these getters by
 * field-name hash. __hx_getFields lists the property names those lookups answer to.
 */
using System;
using momo.cs.errors;

namespace lorvinor.common.resources{
	
	public class AbstractResourceMonitorConfig : haxe.lang.HxObject, lorvinor.common.resources.IResourceMonitorConfig {
		
		/// <summary>
		/// The EmptyObject constructor runs no body and lets a subclass call its own init function.
		/// Nothing is lost here, because this class has no fields to set.
		/// </summary>
		public AbstractResourceMonitorConfig(haxe.lang.EmptyObject empty){
		}
		
		
		/// <summary>
		/// Routes through the static init so that subclass init functions can call the same step as
		/// their base. Here that step is empty.
		/// </summary>
		public AbstractResourceMonitorConfig(){
			global::lorvinor.common.resources.AbstractResourceMonitorConfig.__hx_ctor_pf_common_resources_AbstractResourceMonitorConfig(this);
		}
		
		
		public static void __hx_ctor_pf_common_resources_AbstractResourceMonitorConfig(global::lorvinor.common.resources.AbstractResourceMonitorConfig __hx_this){
		}
		
		
		/// <summary>
		/// Always throws a NotImplementedException wrapped in a HaxeException, with the message
		/// "AbstractResourceMonitorConfig#packagePath must be implemented.". A concrete config must
		/// override this getter.
		/// </summary>
		public virtual string get_packagePath(){
			throw global::haxe.lang.HaxeException.wrap(((object) (new global::momo.cs.errors.NotImplementedException(((string) (global::haxe.lang.Runtime.concat("AbstractResourceMonitorConfig", ((string) (global::haxe.lang.Runtime.concat("#", ((string) (global::haxe.lang.Runtime.concat("packagePath", " must be implemented."))) ))) ))) )) ));
		}
		
		
		public virtual string get_versionSuffix(){
			return "";
		}
		
		
		/// <summary>
		/// Both reload flags default to true. A subclass returns false to turn either one off.
		/// </summary>
		public virtual bool get_reloadOnLoadingError(){
			return true;
		}
		
		
		public virtual bool get_reloadOnValidationError(){
			return true;
		}
		
		
		/// <summary>
		/// Null means no test scene is configured, so callers must accept a null result.
		/// </summary>
		public virtual lorvinor.common.resources.TestScene get_testScene(){
			return null;
		}
		
		
		/// <summary>
		/// Each configuration value has two cases. The hash of the get_ method name returns a
		/// Closure bound to this object. The hash of the plain property name calls the getter and
		/// returns its result. Reading packagePath as a value therefore throws, just as
		/// get_packagePath does. Any other hash falls through to the base lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 53996401:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("get_testScene"), 53996401)) );
				}
				
				
				case 1104418714:
				{
					return ((lorvinor.common.resources.TestScene) (((lorvinor.common.resources.TestScene) (((lorvinor.common.resources.TestScene) (this.get_testScene()) )) )) );
				}
				
				
				case 1166366958:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("get_reloadOnValidationError"), 1166366958)) );
				}
				
				
				case 2028149463:
				{
					return ((object) (this.get_reloadOnValidationError()) );
				}
				
				
				case 1275107885:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("get_reloadOnLoadingError"), 1275107885)) );
				}
				
				
				case 157580452:
				{
					return ((object) (this.get_reloadOnLoadingError()) );
				}
				
				
				case 1669770080:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("get_versionSuffix"), 1669770080)) );
				}
				
				
				case 1561763849:
				{
					return ((object) (this.get_versionSuffix()) );
				}
				
				
				case 1189162978:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("get_packagePath"), 1189162978)) );
				}
				
				
				case 100628555:
				{
					return ((object) (this.get_packagePath()) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calling any of the five getters by hash ignores dynargs, because none of them takes
		/// arguments. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash) {
				case 53996401:
				{
					return this.get_testScene();
				}
				
				
				case 1166366958:
				{
					return this.get_reloadOnValidationError();
				}
				
				
				case 1275107885:
				{
					return this.get_reloadOnLoadingError();
				}
				
				
				case 1669770080:
				{
					return this.get_versionSuffix();
				}
				
				
				case 1189162978:
				{
					return this.get_packagePath();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds the property names without their get_ prefix, then lets the base class append its
		/// own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("testScene");
			baseArr.push("reloadOnValidationError");
			baseArr.push("reloadOnLoadingError");
			baseArr.push("versionSuffix");
			baseArr.push("packagePath");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
