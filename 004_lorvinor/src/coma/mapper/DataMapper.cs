/*
 * Maps loosely typed data onto new objects. create makes an instance of a runtime Type with no
 * constructor arguments and hands it to __build. __build calls the target's __mapFrom(this, data)
 * by name, then resolves each DefferedLink in _links through its target's __resolveFrom.
 * createArray runs create on each element of an array. Failures are logged through __warning and
 * then either rethrown or turned into a null or default result, depending on _throwOnError.
 */
using System;

namespace coma.mapper
{
	public class DataMapper : global::haxe.lang.HxObject
	{
		
		public DataMapper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DataMapper(global::haxe.lang.Null<bool> throwOnError) : base()
		{
			global::coma.mapper.DataMapper.__hx_ctor_coma_mapper_DataMapper(this, throwOnError);
		}
		
		
		public static   void __hx_ctor_coma_mapper_DataMapper(global::coma.mapper.DataMapper __hx_this, global::haxe.lang.Null<bool> throwOnError)
		{
			// An absent flag means false, so failures are logged and swallowed.
			bool throwOnErrorValue = ( (throwOnError).hasValue ? ((bool) (throwOnError).@value ) : false );
			__hx_this._throwOnError = throwOnErrorValue;
		}
		
		
		public bool _throwOnError;
		
		/// <summary>
		/// Holds the deferred links of the __build call in progress; it is swapped per call, so it
		/// only has meaning while __build runs.
		/// </summary>
		public global::Array<object> _links;
		
		public  virtual T create<T>(object data, global::System.Type cls)
		{
			T inst = global::Type.createInstance<T>((global::System.Type) (cls), ((global::Array<object>) (  new global::Array<object>(new object[]{}) ) ));
			// Null data skips mapping and returns the bare instance, not a failure.
			if (data == null)
			{
				return inst;
			}
			try
			{
				this.__build<T>(global::haxe.lang.Runtime.genericCast<T>(((object) (inst) )), data);
			}
			catch (global::System.Exception catchallException)
			{
				global::haxe.lang.Exceptions.exception = catchallException;
				// A HaxeException is unwrapped so that the rethrow below wraps the originally
				// thrown value again, not the wrapper.
				object errorValue = ( (( catchallException is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (catchallException) ).obj) : ((object) (catchallException) ) );
				this.__warning("Object mapping failed");
				if (this._throwOnError)
				{
					throw global::haxe.lang.HaxeException.wrap(((object) (errorValue) ));
				}
				// With _throwOnError false, a failed mapping yields default(T), which is null for
				// reference types, and the partly built instance is dropped.
				return default(T);
			}
			return inst;
		}
		
		
		public  virtual global::Array<T> createArray<T>(object data, global::System.Type cls)
		{
			global::Array<T> arr = new global::Array<T>(new T[]{});
			if (data == null)
			{
				return arr;
			}
			try
			{
				// Input that is not an array fails this cast and goes to the catch, the same as an
				// element failure.
				global::Array arrayData = ((global::Array) (data) );
				int index = 0;
				// length is read dynamically on each pass through the runtime's field lookup.
				while (( global::haxe.lang.Runtime.compare(((object) (index) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arrayData) ), "length", 520590566, true)) )) )) < 0 ))
				{
					object elementData = arrayData[index];
					 ++ index;
					// Null elements stay default(T) and are not mapped. A failing element is
					// handled inside create first. With _throwOnError false it becomes default(T)
					// and the loop continues. With true it is rethrown, logged again here and
					// rethrown once more.
					T element = ( (( elementData == null )) ? (default(T)) : (this.create<T>(elementData, cls)) );
					arr.push(element);
				}
			}
			catch (global::System.Exception catchallException)
			{
				global::haxe.lang.Exceptions.exception = catchallException;
				object errorValue = ( (( catchallException is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (catchallException) ).obj) : ((object) (catchallException) ) );
				this.__warning("Cant cast to Array<T> or element\'s mapping failed");
				if (this._throwOnError)
				{
					throw global::haxe.lang.HaxeException.wrap(((object) (errorValue) ));
				}
				// As in create, a swallowed failure returns null, not the partly filled array.
				return default(global::Array<T>);
			}
			return arr;
		}
		
		
		public  virtual object __getField(object data, string key)
		{
			return global::Reflect.field(data, key);
		}
		
		
		public  virtual T __build<T>(T target, object data)
		{
			// Saving and restoring _links lets a nested create, made from inside __mapFrom or
			// __resolveFrom, collect its own links without disturbing this call's list.
			global::Array<object> previousLinks = this._links;
			this._links = new global::Array<object>(new object[]{});
			try
			{
			// __mapFrom is called by name through the runtime, so target needs a dynamically
			// reachable __mapFrom method rather than a particular static type.
			global::haxe.lang.Runtime.callField(((object) (target) ), "__mapFrom", 705473286, ((global::Array) (new global::Array<object>(new object[]{this, data})) ));
			{
				int index = 0;
				global::Array<object> links = this._links;
				// Links run in insertion order, after __mapFrom has finished. The length is
				// re-read on each pass, so links appended to this list while resolving are
				// resolved too.
				while (( index < links.length ))
				{
					global::coma.mapper._DataMapper.DefferedLink link = ((global::coma.mapper._DataMapper.DefferedLink) (links[index]) );
					 ++ index;
					link.target.__resolveFrom(((global::coma.mapper.DataMapper) (this) ), ((object) (link.data) ));
				}
			}
			}
			finally
			{
				// Runs even when mapping throws, so a failure never leaves the inner list in place
				// for the outer call.
				this._links = previousLinks;
			}
			return target;
		}
		
		
		public  virtual void __warning(string text)
		{
			// Logs through haxe.Log.trace with a fixed position record naming this method and
			// class, and prefixes the text with "[DataMapper] ".
			global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ((global::haxe.lang.Runtime.concat(((string) ("[DataMapper] ") ), ((object) (text) ))) as object), ((double) (0) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"__warning", "coma.mapper.DataMapper", "DataMapper.hx"}, new int[]{1981972957}, new double[]{190}));
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 210327682:
					{
						this._throwOnError = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1894328954:
					{
						this._links = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 186264380:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__warning", 186264380)) );
					}
					
					
					case 625554446:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__build", 625554446)) );
					}
					
					
					case 61020004:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__getField", 61020004)) );
					}
					
					
					case 1326097661:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "createArray", 1326097661)) );
					}
					
					
					case 2081384188:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "create", 2081384188)) );
					}
					
					
					case 1894328954:
					{
						return this._links;
					}
					
					
					case 210327682:
					{
						return ((bool) (this._throwOnError) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked 
			{
				// Generic methods run with T = object when invoked dynamically; the __warning case
				// breaks out and returns null.
				switch (hash)
				{
					case 186264380:
					{
						this.__warning(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 625554446:
					{
						return this.__build<object>(((object) (dynargs[0]) ), ((object) (dynargs[1]) ));
					}
					
					
					case 61020004:
					{
						return this.__getField(((object) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1326097661:
					{
						return this.createArray<object>(((object) (dynargs[0]) ), ((global::System.Type) (dynargs[1]) ));
					}
					
					
					case 2081384188:
					{
						return this.@create<object>(((object) (dynargs[0]) ), ((global::System.Type) (dynargs[1]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Lists both fields for runtime reflection before the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_links");
			baseArr.push("_throwOnError");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
