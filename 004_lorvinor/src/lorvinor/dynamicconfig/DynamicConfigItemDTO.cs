/*
 * Holds one entry of the dynamic config list (a key, its string value, optional version bounds, an
 * optional platform list and a login type) and fills itself from parsed JSON data. A DataMapper
 * drives the mapping by calling __mapFrom with the raw object, while __resolveFrom does nothing.
 * Dynamic access from the Haxe runtime goes through __hx_getField, __hx_setField and
 * __hx_invokeField, which switch on the hash argument and pass unmatched cases to the base class,
 * while __hx_getFields reports the six data fields.
 */
namespace lorvinor.dynamicconfig;

public class DynamicConfigItemDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
{
	public DynamicConfigItemDTO(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public DynamicConfigItemDTO()
	{
		global::lorvinor.dynamicconfig.DynamicConfigItemDTO.__hx_ctor_pf_dynamicconfig_DynamicConfigItemDTO(this);
	}
	
	
	public static void __hx_ctor_pf_dynamicconfig_DynamicConfigItemDTO(global::lorvinor.dynamicconfig.DynamicConfigItemDTO __hx_this)
	{
	}
	
	
	/// <summary>
	/// Copies only the fields that exist on __data, so an absent field keeps its current value,
	/// which is null on a fresh instance. Each scalar is turned into a string with
	/// Runtime.toString, so a number such as 3 is stored as "3".
	/// </summary>
	public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
	{
		if (global::Reflect.hasField(__data, "key")) {
			this.key = global::haxe.lang.Runtime.toString(__context.__getField(__data, "key"));
		}
		
		if (global::Reflect.hasField(__data, "value")) {
			this.value = global::haxe.lang.Runtime.toString(__context.__getField(__data, "value"));
		}
		
		if (global::Reflect.hasField(__data, "minVersion")) {
			this.minVersion = global::haxe.lang.Runtime.toString(__context.__getField(__data, "minVersion"));
		}
		
		if (global::Reflect.hasField(__data, "maxVersion")) {
			this.maxVersion = global::haxe.lang.Runtime.toString(__context.__getField(__data, "maxVersion"));
		}
		
		// A platforms field that is present but null sets platforms to null, which the parser
		// treats as allowing every platform. Otherwise every element is stringified into a new
		// array rather than keeping the source array.
		if (global::Reflect.hasField(__data, "platforms")) {
			global::Array __array = ((global::Array) (__context.__getField(__data, "platforms")) );
			if ((__array != default(global::Array))) {
				global::Array<object> arr = new global::Array<object>(new object[]{});
				int _g = ((int) (0) );
				// The source length is read through dynamic field access because __array is
				// untyped at this point.
				while (((bool) (( ((int) (( ((int) (global::haxe.lang.Runtime.getField_f(((global::haxe.lang.IHxObject) (__array) ), "length", 520590566, true)) )) )) > ((int) (_g) )) )) ) {
					object v = __array[_g];
					_g++;
					string __t = global::haxe.lang.Runtime.toString(v);
					arr.push(((string) (__t) ));
				}
				
				this.platforms = ((global::Array<object>) (arr) );
			}
			else {
				this.platforms = ((global::Array<object>) (default(global::Array<object>)) );
			}
			
		}
		
		if (global::Reflect.hasField(__data, "loginType")) {
			this.loginType = global::haxe.lang.Runtime.toString(__context.__getField(__data, "loginType"));
		}
		
	}
	
	
	public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
	{
	}
	
	
	/// <summary>
	/// Each case stores the incoming value in its field, converting it to a string or casting it to
	/// an object array, and returns the value unchanged.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash) {
			case 256467139:
			{
				this.loginType = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			case 310553184:
			{
				this.platforms = ((global::Array<object>) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) )) );
				return value;
			}
			
			
			case 1729519828:
			{
				this.maxVersion = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			case 1118385062:
			{
				this.minVersion = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			case 834174833:
			{
				this.value = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			case 5343647:
			{
				this.key = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// The two method cases return a Closure bound to this instance, so the mapping methods can be
	/// fetched and called dynamically. The data cases return the field as stored.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash) {
			case 662047574:
			{
				return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
			}
			
			
			case 705473286:
			{
				return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
			}
			
			
			case 256467139:
			{
				return this.loginType;
			}
			
			
			case 310553184:
			{
				return this.platforms;
			}
			
			
			case 1729519828:
			{
				return this.maxVersion;
			}
			
			
			case 1118385062:
			{
				return this.minVersion;
			}
			
			
			case 834174833:
			{
				return this.value;
			}
			
			
			case 5343647:
			{
				return this.key;
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Both mapping methods take the DataMapper as the first argument and the data as the second,
	/// and this path returns null after calling them. Any other hash goes to the base class.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash) {
			case 662047574:
			{
				this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
				break;
			}
			
			
			case 705473286:
			{
				this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// The names are pushed before the base call, so this class's fields come before inherited ones
	/// in baseArr.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("loginType");
		baseArr.push("platforms");
		baseArr.push("maxVersion");
		baseArr.push("minVersion");
		baseArr.push("value");
		baseArr.push("key");
		base.__hx_getFields(baseArr);
	}
	
	
	public string key;
	
	public string value;
	
	/// <summary>
	/// minVersion and maxVersion are dotted version strings. A null value leaves that side of the
	/// version range open.
	/// </summary>
	public string minVersion;
	
	public string maxVersion;
	
	/// <summary>
	/// Platform names are compared after lowercasing. Null means no platform restriction, and an
	/// empty array allows no platform.
	/// </summary>
	public global::Array<object> platforms;
	
	/// <summary>
	/// When the entry is stored, LoginType_Impl_.getLoginType converts this string into the int
	/// kept in the login type map.
	/// </summary>
	public string loginType;
}
