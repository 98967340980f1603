/*
 * Maps class objects to values by storing each entry in a string map under the name that
 * Type.getClassName gives for the key. get, set, exists and remove all cast the key to System.Type
 * before taking its name, so K must hold System.Type values or the cast fails. keys walks the
 * stored names and resolves each one back to a class with Type.resolveClass, while iterator yields
 * the stored values directly. The remaining overrides expose these operations and the h field to
 * the runtime's lookup by hash.
 */
using System;
using haxe.lang;

namespace momo.utils{
	public class ClassMap<K, V> : haxe.lang.HxObject, momo.utils.ClassMap, haxe.IMap<K, V> {
		public    ClassMap(haxe.lang.EmptyObject empty){
		}
		
		
		public    ClassMap(){
			momo.utils.ClassMap<object, object>.__hx_ctor_momo_utils_ClassMap<K, V>(this);
		}
		
		
		public static    void __hx_ctor_momo_utils_ClassMap<K_c, V_c>(momo.utils.ClassMap<K_c, V_c> __hx_this){
			// Only this path creates the backing map. An instance built with the EmptyObject
			// constructor has a null h until the field is assigned.
			__hx_this.h = new haxe.ds.StringMap<V_c>();
		}
		
		
		public static new object __hx_cast<K_c_c, V_c_c>(momo.utils.ClassMap me){
			if (( me ) == null){
				return null;
			}
			
			return me.momo_utils_ClassMap_cast<K_c_c, V_c_c>();
		}
		
		
		public  haxe.ds.StringMap<V> h;
		
		public  virtual   object momo_utils_ClassMap_cast<K_c, V_c>(){
			// Matching type arguments return this map itself. Otherwise a new map receives this
			// one's reflected fields, including the reference to h.
			if (( haxe.lang.Runtime.eq(typeof(K), typeof(K_c)) ) && ( haxe.lang.Runtime.eq(typeof(V), typeof(V_c)) )){
				return this;
			}
			
			momo.utils.ClassMap<K_c, V_c> copy = new momo.utils.ClassMap<K_c, V_c>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			Array<object> fields = global::Reflect.fields(this);
			int index = 0;
			while (( index < fields.length )) {
				string field = haxe.lang.Runtime.toString(fields[index]);
				++index;
				global::Reflect.setField(copy, field, global::Reflect.field(this, field));
			}
			
			return copy;
		}
		
		
		public  virtual   object haxe_IMap_cast<K_c, V_c>(){
			// The IMap view of a cast uses the same logic as the class's own cast.
			return this.momo_utils_ClassMap_cast<K_c, V_c>();
		}
		
		
		public  virtual   haxe.lang.Null<V> @get(K k){
			return this.h.get(global::Type.getClassName(((global::System.Type) (((object) (k) )) )));
		}
		
		
		public  virtual   void @set(K k, V v){
			// Because the class name is the real key, setting a class that is already present
			// replaces its value instead of adding a second entry.
			this.h.set(global::Type.getClassName(((global::System.Type) (((object) (k) )) )), haxe.lang.Runtime.genericCast<V>(((object) (v) )));
		}
		
		
		public  virtual   bool exists(K k){
			return this.h.exists(global::Type.getClassName(((global::System.Type) (((object) (k) )) )));
		}
		
		
		public  virtual   bool remove(K k){
			return this.h.remove(global::Type.getClassName(((global::System.Type) (((object) (k) )) )));
		}
		
		
		public  virtual   object keys(){
			// Builds an iterator object by hand. hasNext is taken straight from the string map's
			// key iterator. next is wrapped so that each name comes back as a class. Both
			// functions are packed into a DynamicObject under the same hashes used to look them
			// up.
			object i = new haxe.ds._StringMap.StringMapKeyIterator<V>(this.h);
			haxe.lang.Function hasNext = ((haxe.lang.Function) (haxe.lang.Runtime.getField(i, "hasNext", 407283053, true)) );
			haxe.lang.Function next = new momo.utils.ClassMap_keys_31__Fun<K>(i);
			return new haxe.lang.DynamicObject(new int[]{407283053, 1224901875}, new object[]{hasNext, next}, new int[]{}, new double[]{});
		}
		
		
		public  object iterator(){
			// Values come straight from the string map, with no name conversion.
			return new haxe.ds._StringMap.StringMapValueIterator<V>(this.h);
		}
		
		
		public  string toString(){
			return this.h.toString();
		}
		
		
		public  override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 104:
					{
						// A dynamic assignment to h goes through the runtime cast to StringMap<V>.
						this.h = ((haxe.ds.StringMap<V>) (haxe.ds.StringMap<object>.__hx_cast<V>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 946786476:
					{
						return new haxe.lang.Closure(this, "toString", 946786476);
					}
					
					
					case (int) 328878574:
					{
						return new haxe.lang.Closure(this, "iterator", 328878574);
					}
					
					
					case (int) 1191633396:
					{
						return new haxe.lang.Closure(this, "keys", 1191633396);
					}
					
					
					case (int) 76061764:
					{
						return new haxe.lang.Closure(this, "remove", 76061764);
					}
					
					
					case (int) 1071652316:
					{
						return new haxe.lang.Closure(this, "exists", 1071652316);
					}
					
					
					case (int) 5741474:
					{
						return new haxe.lang.Closure(this, "set", 5741474);
					}
					
					
					case (int) 5144726:
					{
						return new haxe.lang.Closure(this, "get", 5144726);
					}
					
					
					case (int) 104:
					{
						return this.h;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   object __hx_invokeField(string @field, int hash, Array dynargs){
			unchecked {
				switch (hash){
					case (int) 946786476:
					{
						return this.toString();
					}
					
					
					case (int) 328878574:
					{
						return this.iterator();
					}
					
					
					case (int) 1191633396:
					{
						return this.keys();
					}
					
					
					case (int) 76061764:
					{
						return this.remove(haxe.lang.Runtime.genericCast<K>(dynargs[0]));
					}
					
					
					case (int) 1071652316:
					{
						return this.exists(haxe.lang.Runtime.genericCast<K>(dynargs[0]));
					}
					
					
					case (int) 5741474:
					{
						// set returns nothing, so this case breaks out and the method returns null
						// after the switch.
						this.set(haxe.lang.Runtime.genericCast<K>(dynargs[0]), haxe.lang.Runtime.genericCast<V>(dynargs[1]));
						break;
					}
					
					
					case (int) 5144726:
					{
						// get returns a nullable wrapper, which toDynamic unwraps for the
						// object-typed result.
						return this.get(haxe.lang.Runtime.genericCast<K>(dynargs[0])).toDynamic();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public  override   void __hx_getFields(Array<object> baseArr){
			baseArr.push("h");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public override  string ToString() {
			// The .NET ToString forwards to toString, which prints the backing string map.
			return this.toString();
		}
		
		
	}
}


namespace momo.utils{
	public class ClassMap_keys_31__Fun<K> : haxe.lang.Function {
		/// <summary>
		/// Keeps the key iterator that keys() created, so every call to this function advances the
		/// same iteration.
		/// </summary>
		public    ClassMap_keys_31__Fun(object i) : base(0, 0) {
			this.i = i;
		}
		
		
		public  object i;
		
		public  override   object __hx_invoke0_o(){
			// Each call takes the next stored name, resolves it through Type.resolveClass and
			// casts the result to K.
			return haxe.lang.Runtime.genericCast<K>(global::Type.resolveClass(haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(this.i, "next", 1224901875, null))));
		}
		
		
	}
}
