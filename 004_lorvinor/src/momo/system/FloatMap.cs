/*
 * Number-keyed map built over a StringMap. Each operation turns the key into text with Std.string
 * and works on that entry, and keys turns the texts back into numbers with Std.parseFloat. Two
 * numbers are the same key exactly when Std.string gives them the same text. The map can pass as
 * an IMap for any key type argument, because only the value type is recast.
 */
using haxe.lang;

namespace momo.system
{
    [GenericInterface(typeof(FloatMap<object>))]
    public interface FloatMap : IHxObject, IGenericObject
    {
        object momo_system_FloatMap_cast<T_c>();

        object haxe_IMap_cast<K_c, V_c>();

        bool exists(double key);

        bool remove(double key);

        object keys();

        object iterator();

        string toString();
    }

    /// <summary>
    /// A map with number keys, kept in a StringMap under each key's Std.string text.
    /// </summary>
    public class FloatMap<T> : HxObject, FloatMap, global::haxe.IMap<double, T>
    {
        public FloatMap(EmptyObject empty)
        {
        }

        public FloatMap()
        {
            FloatMap<object>.__hx_ctor_momo_system_FloatMap<T>(this);
        }

        public static void __hx_ctor_momo_system_FloatMap<T_c>(FloatMap<T_c> __hx_this)
        {
            // Nothing here works before the initializer: the EmptyObject constructor leaves _map
            // null.
            __hx_this._map = new global::haxe.ds.StringMap<T_c>();
        }

        public static object __hx_cast<T_c_c>(FloatMap me)
        {
            return me == null ? null : me.momo_system_FloatMap_cast<T_c_c>();
        }

        public global::haxe.ds.StringMap<T> _map;

        public virtual object momo_system_FloatMap_cast<T_c>()
        {
            if (Runtime.eq(typeof(T), typeof(T_c)))
            {
                return this;
            }
            FloatMap<T_c> copy = new FloatMap<T_c>(EmptyObject.EMPTY);
            // The copy holds the inner StringMap cast to the new value type through
            // StringMap.__hx_cast.
            copy._map = global::haxe.ds.StringMap<object>.__hx_cast<T_c>(this._map);
            return copy;
        }

        public virtual object haxe_IMap_cast<K_c, V_c>()
        {
            // K_c is ignored, because the keys here are always double.
            return this.momo_system_FloatMap_cast<V_c>();
        }

        public virtual Null<T> @get(double key)
        {
            // Example: set(2.5, v) stores v under the text of 2.5, and get(2.5) reads the same
            // text entry.
            return this._map.@get(global::Std.@string(key));
        }

        public virtual void @set(double key, T value)
        {
            this._map.@set(global::Std.@string(key), value);
        }

        public virtual bool exists(double key)
        {
            return this._map.exists(global::Std.@string(key));
        }

        public virtual bool @remove(double key)
        {
            // Removal goes by the same key text, so it removes whatever entry set made for that
            // number.
            return this._map.@remove(global::Std.@string(key));
        }

        /// <summary>
        /// The keys as numbers again.
        /// </summary>
        public virtual object keys()
        {
            // The keys are collected into a new array first, so the returned iterator walks a copy
            // and not the live map.
            global::Array<double> keys = new global::Array<double>();
            object it = this._map.keys();
            while (Runtime.toBool(Runtime.callField(it, "hasNext", 407283053, null)))
            {
                keys.push(global::Std.parseFloat(Runtime.toString(Runtime.callField(it, "next", 1224901875, null))));
            }
            return keys.iterator();
        }

        public virtual object iterator()
        {
            // Values come straight from the inner map's iterator.
            return this._map.iterator();
        }

        public virtual string toString()
        {
            // The text is that of the inner StringMap, so the keys appear in their string form.
            return this._map.toString();
        }
    }
}
