// Stand-in for Haxe's C# runtime (haxe.lang.HxObject): the base of generated classes. Generated classes
// override the __hx_* members and dispatch on the hash; what they leave to the base is found here by
// name through .NET reflection.
namespace haxe.lang
{
	public class HxObject : IHxObject
	{
		public HxObject()
		{
		}

		public HxObject(EmptyObject empty)
		{
		}

		public virtual bool __hx_deleteField(string field, int hash)
		{
			return false;
		}

		/// <summary>
		/// Called when no member answers to the field: undefined for a probe, else an error or null.
		/// </summary>
		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			if (isCheck)
			{
				return Runtime.undefined;
			}
			if (throwErrors)
			{
				throw HaxeException.wrap("Field not found: " + field);
			}
			return null;
		}

		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			if (throwErrors)
			{
				throw HaxeException.wrap("Field not found or incompatible field: " + field);
			}
			return 0.0;
		}

		public virtual object __hx_lookupSetField(string field, int hash, object value)
		{
			throw HaxeException.wrap("Cannot access field for writing: " + field);
		}

		public virtual double __hx_lookupSetField_f(string field, int hash, double value)
		{
			throw HaxeException.wrap("Cannot access field for writing or incompatible type: " + field);
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			this.__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (Runtime.reflectSet(this, field, value, handleProperties))
			{
				return value;
			}
			return this.__hx_lookupSetField(field, hash, value);
		}

		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			object value;
			if (Runtime.reflectGet(this, field, handleProperties, out value))
			{
				return value;
			}
			return this.__hx_lookupField(field, hash, throwErrors, isCheck);
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			object value = this.__hx_getField(field, hash, throwErrors, false, handleProperties);
			return Runtime.toDouble(value);
		}

		public virtual object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			return Runtime.slowCallField(this, field, dynargs);
		}

		public virtual void __hx_getFields(global::Array<object> baseArr)
		{
		}
	}
}
