/*
 * Describes one user entry read from mapped data: ids, tier, level, name, image, a privacy flag, a
 * relationship source, a token and a recent flag. __mapFrom copies each key present in the raw
 * data, converting it with the runtime helpers. isFriend, isSnFriend and isInGameFriend then judge
 * the entry from relationshipSource alone. The remaining overrides expose the fields and these
 * three predicates to dynamic access by hash, with unmatched hashes sent to the base class.
 * Neither constructor sets or checks any field.
 */
namespace lorvinor.socialcenter.communication.socialservice.dto.@base {
	public class UserResult : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		/// <summary>
		/// Leaves every field at its C# default: numbers 0, strings null and flags false.
		/// </summary>
		public UserResult(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public UserResult() {
			global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult.__hx_ctor_pf_socialcenter_communication_socialservice_dto_base_UserResult(this);
		}
		
		
		/// <summary>
		/// Empty, so the regular constructor gives the same defaults as the EmptyObject one.
		/// </summary>
		public static void __hx_ctor_pf_socialcenter_communication_socialservice_dto_base_UserResult(global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult __hx_this) {
		}
		
		
		/// <summary>
		/// Stored as double; whole numbers above 2^53 cannot all be represented exactly.
		/// </summary>
		public double userId;
		
		public string userSnId;
		
		public int tierId;
		
		public int level;
		
		public string userName;
		
		public string userImage;
		
		public bool isPrivate;
		
		/// <summary>
		/// Only the values 2 and 3 are tested, by the friend predicates; any other value, including
		/// the default 0, makes isFriend false.
		/// </summary>
		public int relationshipSource;
		
		public string token;
		
		public bool recent;
		
		/// <summary>
		/// True when either predicate holds: relationshipSource 2 or 3 gives true, and 0 or 1 gives
		/// false. The || short-circuits, so isInGameFriend is skipped when isSnFriend is already
		/// true.
		/// </summary>
		public virtual bool isFriend() {
			return ( this.isSnFriend() || this.isInGameFriend() );
		}
		
		
		/// <summary>
		/// Exact integer comparison; only the value 2 makes this true.
		/// </summary>
		public virtual bool isInGameFriend() {
			return ( this.relationshipSource == 2 );
		}
		
		
		/// <summary>
		/// Exact integer comparison; only the value 3 makes this true.
		/// </summary>
		public virtual bool isSnFriend() {
			return ( this.relationshipSource == 3 );
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.userId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"))) );
			}
			
			if (global::Reflect.hasField(__data, "userSnId")) {
				this.userSnId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userSnId"));
			}
			
			if (global::Reflect.hasField(__data, "tierId")) {
				this.tierId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "tierId"));
			}
			
			if (global::Reflect.hasField(__data, "level")) {
				this.level = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "level"));
			}
			
			if (global::Reflect.hasField(__data, "userName")) {
				this.userName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userName"));
			}
			
			if (global::Reflect.hasField(__data, "userImage")) {
				this.userImage = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userImage"));
			}
			
			if (global::Reflect.hasField(__data, "isPrivate")) {
				this.isPrivate = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isPrivate"));
			}
			
			if (global::Reflect.hasField(__data, "relationshipSource")) {
				this.relationshipSource = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "relationshipSource"));
			}
			
			if (global::Reflect.hasField(__data, "token")) {
				this.token = global::haxe.lang.Runtime.toString(__context.__getField(__data, "token"));
			}
			
			if (global::Reflect.hasField(__data, "recent")) {
				this.recent = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "recent"));
			}
			
		}
		
		
		/// <summary>
		/// Empty, so mapping ends once __mapFrom has copied the fields.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric setter for the four number fields. The three int fields take the double cast to
		/// int, dropping the fraction (5.9 gives level 5), while userId keeps the full double. The
		/// original value is returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties = true) {
			switch (hash) {
				case 734815091:
				{
					this.relationshipSource = ((int) (value) );
					return value;
				}
				
				
				case 1919096196:
				{
					this.level = ((int) (value) );
					return value;
				}
				
				
				case 429003165:
				{
					this.tierId = ((int) (value) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Boxed setter covering all ten fields, each converted by the Runtime helper that matches
		/// its type; the value passed in is returned unconverted.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties = true) {
			switch (hash) {
				case 2112150683:
				{
					this.recent = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 338395897:
				{
					this.token = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 734815091:
				{
					this.relationshipSource = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 225290809:
				{
					this.isPrivate = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1731972368:
				{
					this.userImage = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 197440054:
				{
					this.userName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1919096196:
				{
					this.level = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 429003165:
				{
					this.tierId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 253526337:
				{
					this.userSnId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Five method hashes yield Closures bound to this instance, the ten field hashes return
		/// current values boxed, and others go to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true) {
			switch (hash) {
				case 662047574:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
				}
				
				
				case 705473286:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
				}
				
				
				case 1894722403:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "isSnFriend", 1894722403)) );
				}
				
				
				case 950547263:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "isInGameFriend", 950547263)) );
				}
				
				
				case 171111912:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "isFriend", 171111912)) );
				}
				
				
				case 2112150683:
				{
					return this.recent;
				}
				
				
				case 338395897:
				{
					return this.token;
				}
				
				
				case 734815091:
				{
					return this.relationshipSource;
				}
				
				
				case 225290809:
				{
					return this.isPrivate;
				}
				
				
				case 1731972368:
				{
					return this.userImage;
				}
				
				
				case 197440054:
				{
					return this.userName;
				}
				
				
				case 1919096196:
				{
					return this.level;
				}
				
				
				case 429003165:
				{
					return this.tierId;
				}
				
				
				case 253526337:
				{
					return this.userSnId;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// int fields are widened to double and userId is returned as is; string and bool fields
		/// are not handled here and go to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors = true, bool handleProperties = true) {
			switch (hash) {
				case 734815091:
				{
					return ((double) (this.relationshipSource) );
				}
				
				
				case 1919096196:
				{
					return ((double) (this.level) );
				}
				
				
				case 429003165:
				{
					return ((double) (this.tierId) );
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// __mapFrom and __resolveFrom break and reach the null return below; the three predicates
		/// return their bool boxed.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 1894722403:
				{
					return this.isSnFriend();
				}
				
				
				case 950547263:
				{
					return this.isInGameFriend();
				}
				
				
				case 171111912:
				{
					return this.isFriend();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Returned after either of the two void mapping methods runs.
			return default(object);
		}
		
		
		/// <summary>
		/// Field names are added in reverse declaration order, from recent back to userId, before
		/// the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("recent");
			baseArr.push("token");
			baseArr.push("relationshipSource");
			baseArr.push("isPrivate");
			baseArr.push("userImage");
			baseArr.push("userName");
			baseArr.push("level");
			baseArr.push("tierId");
			baseArr.push("userSnId");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
