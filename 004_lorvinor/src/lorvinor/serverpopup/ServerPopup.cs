/*
 * Represents one popup sent by the server. It records the popup's type string, its integer id and
 * the UTC time at which the object was created, and exposes them both as plain members and through
 * the haxe.lang runtime's hash-keyed reflection overrides. Each override switches on the field
 * hash, handles this class's own members and passes any other hash to the base class, so the
 * getters, setters, invocation and field list must stay in step when a member is added. Equality
 * looks only at the type string.
 */
using System;
using haxe.lang;

namespace lorvinor.serverpopup
{
	public class ServerPopup : haxe.lang.HxObject, IServerPopup
	{
		/// <summary>
		/// Creates an instance without running the initialising constructor, so type stays null and
		/// _id and timestamp stay 0 until fields are set.
		/// </summary>
		public ServerPopup(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// All setup is in the static initialiser, which takes the instance as a parameter and so
		/// can also be applied to an instance made with the empty constructor.
		/// </summary>
		public ServerPopup(string type, int id)
		{
			unchecked
			{
				global::lorvinor.serverpopup.ServerPopup.__hx_ctor_pf_serverpopup_ServerPopup(this, type, id);
			}
		}
		
		
		public static void __hx_ctor_pf_serverpopup_ServerPopup(global::lorvinor.serverpopup.ServerPopup __hx_this, string type, int id)
		{
			unchecked
			{
				__hx_this.type = type;
				__hx_this._id = id;
				// The timestamp is taken when the object is built, because the constructor
				// receives only type and id.
				__hx_this.timestamp = global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp();
			}
		}
		
		//
		// Fields
		//
		public int _id;
		
		public string type;
		
		public double timestamp;
		
		//
		// Methods
		//
		public virtual double @get_id()
		{
			unchecked
			{
				return ((double) (this._id) );
			}
		}
		
		
		//
		// Methods
		//
		public virtual bool @get_isConsumptionRequired()
		{
			unchecked
			{
				return false;
			}
		}
		
		
		//
		// Methods
		//
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 4747770:
				{
					// A numeric write to _id truncates toward zero: 3.7 stores 3, while the caller
					// still gets 3.7 back.
					this._id = ((int) (value) );
					return value;
				}
				
				
				case 634311894:
				{
					this.timestamp = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1292432058:
				{
					this.type = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 4747770:
				{
					this._id = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 634311894:
				{
					this.timestamp = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 590344996:
				{
					return new global::haxe.lang.Closure(this, "get_id", 590344996);
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 616351783:
				{
					return new global::haxe.lang.Closure(this, "get_isConsumptionRequired", 616351783);
				}
				
				
				// This hash is the property-style read: it returns the current result of
				// get_isConsumptionRequired as a boxed bool, unlike the getter's own name, which
				// returns a Closure.
				case 515837392:
				{
					return ((object) (this.@get_isConsumptionRequired()) );
				}
				
				
				case 1617601604:
				{
					return new global::haxe.lang.Closure(this, "getField", 1617601604);
				}
				
				
				case 4747770:
				{
					return this._id;
				}
				
				
				case 1072885311:
				{
					return new global::haxe.lang.Closure(this, "equals", 1072885311);
				}
				
				
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 4747770:
				{
					return ((double) (this._id) );
				}
				
				
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 590344996:
				{
					return ((double) (this.@get_id()) );
				}
				
				
				case 616351783:
				{
					return ((object) (this.@get_isConsumptionRequired()) );
				}
				
				
				case 1072885311:
				{
					// The first dynamic argument is cast straight to IServerPopup, so an argument
					// of any other type throws InvalidCastException.
					return this.equals(((IServerPopup) (dynargs[0]) ));
				}
				
				
				case 1617601604:
				{
					return this.getField(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("isConsumptionRequired");
			baseArr.push("timestamp");
			baseArr.push("type");
			baseArr.push("_id");
			base.__hx_getFields(baseArr);
		}
		
		
		//
		// Methods
		//
		public virtual string getField(string fieldName, string defaultValue)
		{
			unchecked
			{
				if (object.Equals(defaultValue, null))
				{
					defaultValue = "";
				}
				
				return null;
			}
		}
		
		
		//
		// Methods
		//
		public virtual bool equals(IServerPopup other)
		{
			unchecked
			{
				// A null other gives false. Otherwise two popups are equal when their type strings
				// match exactly, whatever their ids or timestamps; for example types "17" and "17"
				// with ids 4 and 9 compare equal. The other side's type is read by a runtime field
				// lookup, not by a cast to this class.
				return other != null && string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(other, "type", 1292432058, true)), this.type);
			}
		}
	}
}
