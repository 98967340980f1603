/*
 * Stores key-value data under keys scoped by a mode, and leaves the actual reads and writes to
 * subclasses. save, get, remove and has first resolve the mode, where a null mode becomes
 * UserSpecific. They then build the real key by appending the user id, the social network id or
 * nothing, log the operation, and call saveInternal, getInternal or removeInternal. The typed
 * helpers for flags, floats, ints, dates and strings all go through save and getString with
 * default(StorageMode) and read values back by parsing their string form. The user data provider
 * passed to the constructor is read by getRealKey on every call.
 */
using System;
namespace lorvinor.storage
{
	/// <summary>
	/// Subclasses must override saveInternal and getInternal, because the base versions throw. A
	/// plain Storage therefore fails on any save, get, has or remove, since remove also ends in
	/// saveInternal.
	/// </summary>
	public class Storage : global::haxe.lang.HxObject, global::lorvinor.storage.IStorage
	{
		/// <summary>
		/// Creates an instance without running the initializer, so _userDataProvider stays null
		/// until it is assigned.
		/// </summary>
		public Storage( global::haxe.lang.EmptyObject empty )
		{
		}
		
		
		public Storage( global::lorvinor.data.providers.UserDataProvider userDataProvider )
		{
			global::lorvinor.storage.Storage.__hx_ctor_pf_storage_Storage(this, userDataProvider);
		}
		
		
		/// <summary>
		/// Body of the public constructor, kept as a static method that takes the instance. It only
		/// records the provider, so a null provider fails only later, when getRealKey builds a key
		/// for mode index 1 or 2.
		/// </summary>
		public static   void __hx_ctor_pf_storage_Storage( global::lorvinor.storage.Storage __hx_this, global::lorvinor.data.providers.UserDataProvider userDataProvider )
		{
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		/// <summary>
		/// Resolves the real key before logging, so the log shows the scoped key rather than the
		/// one the caller passed.
		/// </summary>
		public   void save( string key, object value, global::lorvinor.storage.StorageMode mode )
		{
			string realKey = this.getRealKey(key, this.getModeOrDefault(mode));
			// Logs through PFLog.d using the value's Std.string form. The dynamic object tags the
			// entry with the method, class and file name strings.
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"Set to storage: """, realKey), @""" - """), global::Std.@string(value)), @""""), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"save", @"pf.storage.Storage", @"Storage.hx"}, new int[]{1981972957}, new double[]{19}));
			this.saveInternal(((string) (realKey) ), value);
		}
		
		
		/// <summary>
		/// Uses the same key resolution as save. Removing with a different mode than the one used
		/// to save targets another key and leaves the saved entry in place.
		/// </summary>
		public   void remove( string key, global::lorvinor.storage.StorageMode mode )
		{
			string realKey = this.getRealKey(key, this.getModeOrDefault(mode));
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"Remove from storage """, realKey), @""""), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"remove", @"pf.storage.Storage", @"Storage.hx"}, new int[]{1981972957}, new double[]{26}));
			this.removeInternal(((string) (realKey) ));
		}
		
		
		/// <summary>
		/// Returns whatever getInternal yields for the real key, null included. The value is logged
		/// after the read.
		/// </summary>
		public   object get( string key, global::lorvinor.storage.StorageMode mode )
		{
			string realKey = this.getRealKey(key, this.getModeOrDefault(mode));
			object value = this.getInternal(((string) (realKey) ));
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"Get from storage: """, realKey), @""" - """), global::Std.@string(value)), @""""), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"get", @"pf.storage.Storage", @"Storage.hx"}, new int[]{1981972957}, new double[]{34}));
			return value;
		}
		
		
		/// <summary>
		/// A null mode yields UserSpecific, and any other mode is returned unchanged. Because save,
		/// get, remove and has all pass through here, callers can leave the mode out.
		/// </summary>
		public virtual   global::lorvinor.storage.StorageMode getModeOrDefault( global::lorvinor.storage.StorageMode mode )
		{
			if (global::haxe.lang.Runtime.eq(((object) (mode) ), default(object)))
			{
				return global::lorvinor.storage.StorageMode.UserSpecific;
			}
			
			return mode;
		}
		
		
		/// <summary>
		/// Writes a value under an already resolved key. Subclasses must override this, since the
		/// base version throws.
		/// </summary>
		public virtual   void saveInternal( string key, object value )
		{
			throw global::haxe.lang.HaxeException.wrap("method should be overriden in the subclasses");
		}
		
		
		/// <summary>
		/// Reads the value under an already resolved key. Subclasses must override this, since the
		/// base version throws.
		/// </summary>
		public virtual   object getInternal( string key )
		{
			throw global::haxe.lang.HaxeException.wrap("method should be overriden in the subclasses");
		}
		
		
		/// <summary>
		/// By default, removal writes null under the key. has then reports the key as absent,
		/// because it tests the value read back against null.
		/// </summary>
		public virtual   void removeInternal( string key )
		{
			this.saveInternal(key, default(object));
		}
		
		
		/// <summary>
		/// Builds the stored key from the mode's index. Index 0 keeps the key, 1 appends the
		/// provider's userId in string form, and 2 appends userSocialNetworkId. No separator is
		/// added, so key "level" with userId 7 becomes "level7". Any other index returns null, and
		/// that null is passed on to the internal methods.
		/// </summary>
		public virtual   string getRealKey( string key, global::lorvinor.storage.StorageMode mode )
		{
			switch (mode.index)
			{
				case 0:
				{
					return key;
				}
				
				
				case 1:
				{
					key = ((string) (global::haxe.lang.Runtime.concat(((string) (key) ), global::haxe.lang.Runtime.toString(((object) (this._userDataProvider.userId) )))) );
					return key;
				}
				
				
				case 2:
				{
					key = ((string) (global::haxe.lang.Runtime.concat(((string) (key) ), ((string) (this._userDataProvider.userSocialNetworkId) ))) );
					return key;
				}
				
				
				default:
				{
					return default(string);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads through getInternal rather than get, so only the has line is logged. Any non-null
		/// value counts as present, including false or 0.
		/// </summary>
		public virtual   bool has( string key, global::lorvinor.storage.StorageMode mode )
		{
			string realKey = this.getRealKey(key, this.getModeOrDefault(mode));
			object obj = this.getInternal(((string) (realKey) ));
			bool result = ! ( global::haxe.lang.Runtime.eq(((object) (obj) ), default(object)) );
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"Has in storage: """, realKey), @""" - """), global::Std.@string(((object) (result) ))), @""""), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"has", @"pf.storage.Storage", @"Storage.hx"}, new int[]{1981972957}, new double[]{66}));
			return result;
		}
		
		
		/// <summary>
		/// Stores boolean true under the flag's key in the default mode, so has reports the flag as
		/// set afterwards.
		/// </summary>
		public virtual   void setFlag( string flagName )
		{
			this.save(flagName, ((object) (true) ), default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// Reads the current value (0 when absent), adds the increment and saves the sum back. For
		/// example, a stored 1.5 plus 2 saves 3.5.
		/// </summary>
		public virtual   void accumulateFloat( string valueName, double value )
		{
			double floatValue = this.getFloat(valueName, default(global::haxe.lang.Null<double>));
			floatValue += value;
			this.save(valueName, ((object) (floatValue) ), default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// The fallback is defaultValue, or 0 when it has no value, and it is used only when
		/// nothing is stored. A stored value is parsed from its string form with Std.parseFloat, so
		/// a non-numeric string gives NaN rather than the default.
		/// </summary>
		public virtual   double getFloat( string valueName, global::haxe.lang.Null<double> defaultValue )
		{
			double defaultValueF = ( ! ( defaultValue.hasValue ) ? (((double) (0) )) : ((double) (defaultValue.value) ));
			string value = this.getString(valueName);
			if ( ! ( string.Equals(value, null) ))
			{
				return ((double) (global::Std.parseFloat(((string) (value) ))) );
			}
			
			return defaultValueF;
		}
		
		
		public virtual   void setFloat( string valueName, double value )
		{
			this.save(valueName, ((object) (value) ), default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// Stores the date as its toString text, which getDate parses back with Date.fromString.
		/// </summary>
		public virtual   void setDate( string valueName, global::Date value )
		{
			this.save(valueName, ((object) (value.toString()) ), default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// Returns defaultValue, which may be null, only when nothing is stored under the key.
		/// </summary>
		public virtual   global::Date getDate( string valueName, global::Date defaultValue )
		{
			string value = this.getString(valueName);
			if ( ! ( string.Equals(value, null) ))
			{
				return global::Date.fromString(((string) (value) ));
			}
			
			return defaultValue;
		}
		
		
		public virtual   void setInt( string valueName, int value )
		{
			this.save(valueName, ((object) (value) ), default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// The default is 0 when defaultValue has no value. A stored value is parsed from its
		/// string form with Std.parseInt.
		/// </summary>
		public virtual   int getInt( string valueName, global::haxe.lang.Null<int> defaultValue )
		{
			int defaultValueI = ( ! ( defaultValue.hasValue ) ? (((int) (0) )) : ((int) (defaultValue.value) ));
			string value = this.getString(valueName);
			if ( ! ( string.Equals(value, null) ))
			{
				return global::Std.parseInt(((string) (value) )).value;
			}
			
			return defaultValueI;
		}
		
		
		public virtual   void setString( string valueName, string value )
		{
			this.save(valueName, ((object) (value) ), default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// All typed getters read through here. It calls get with default(StorageMode), then
		/// applies Std.string to any non-null value, so a stored double 3.5 comes back as "3.5".
		/// </summary>
		public virtual   string getString( string valueName )
		{
			object value = this.get(valueName, default(global::lorvinor.storage.StorageMode));
			if (value != null)
			{
				return global::Std.@string(value);
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Supplies userId and userSocialNetworkId for key scoping. It is set by the constructor or
		/// by a dynamic write through __hx_setField.
		/// </summary>
		public  global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		/// <summary>
		/// Handles a dynamic field write. The hash of _userDataProvider assigns that field, and
		/// every other hash goes to the base class.
		/// </summary>
		public override   object __hx_setField( string field, int hash, object @value, bool handleProperties )
		{
			if (hash == 1138937541)
			{
				this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (@value) );
				return ((object) (@value) );
			}
			
			return base.__hx_setField(field, hash, @value, handleProperties);
		}
		
		
		/// <summary>
		/// Handles a dynamic field read. Method hashes return a Closure bound to this instance and
		/// the method name, the provider's hash returns the field, and anything else defers to the
		/// base class.
		/// </summary>
		public override   object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties )
		{
			switch (hash)
			{
				case 226931207:
				{
					return new global::haxe.lang.Closure(this, "getString", 226931207);
				}
				
				
				case 1893178899:
				{
					return new global::haxe.lang.Closure(this, "setString", 1893178899);
				}
				
				
				case 589252089:
				{
					return new global::haxe.lang.Closure(this, "getInt", 589252089);
				}
				
				
				case 1869060717:
				{
					return new global::haxe.lang.Closure(this, "setInt", 1869060717);
				}
				
				
				case 350619108:
				{
					return new global::haxe.lang.Closure(this, "getDate", 350619108);
				}
				
				
				case 132617968:
				{
					return new global::haxe.lang.Closure(this, "setDate", 132617968);
				}
				
				
				case 281751194:
				{
					return new global::haxe.lang.Closure(this, "setFloat", 281751194);
				}
				
				
				case 1651365158:
				{
					return new global::haxe.lang.Closure(this, "getFloat", 1651365158);
				}
				
				
				case 2089278618:
				{
					return new global::haxe.lang.Closure(this, "accumulateFloat", 2089278618);
				}
				
				
				case 155339886:
				{
					return new global::haxe.lang.Closure(this, "setFlag", 155339886);
				}
				
				
				case 5193562:
				{
					return new global::haxe.lang.Closure(this, "has", 5193562);
				}
				
				
				case 1467378411:
				{
					return new global::haxe.lang.Closure(this, "getRealKey", 1467378411);
				}
				
				
				case 1926013857:
				{
					return new global::haxe.lang.Closure(this, "removeInternal", 1926013857);
				}
				
				
				case 1315580403:
				{
					return new global::haxe.lang.Closure(this, "getInternal", 1315580403);
				}
				
				
				case 989770650:
				{
					return new global::haxe.lang.Closure(this, "saveInternal", 989770650);
				}
				
				
				case 1298467717:
				{
					return new global::haxe.lang.Closure(this, "getModeOrDefault", 1298467717);
				}
				
				
				case 5144726:
				{
					return new global::haxe.lang.Closure(this, "get", 5144726);
				}
				
				
				case 76061764:
				{
					return new global::haxe.lang.Closure(this, "remove", 76061764);
				}
				
				
				case 1280150333:
				{
					return new global::haxe.lang.Closure(this, "save", 1280150333);
				}
				
				
				case 1138937541:
				{
					return ((object) (this._userDataProvider) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles a dynamic call by hash. Each entry in dynargs is converted to its parameter type
		/// in order. Methods that return a value return it, while void methods break out and return
		/// null at the end.
		/// </summary>
		public override   object __hx_invokeField( string field, int hash, global::Array dynargs )
		{
			switch (hash)
			{
				case 226931207:
				{
					return this.getString(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1893178899:
				{
					this.setString(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 589252089:
				{
					// Wraps the dynamic second argument as a nullable int, so getInt can check
					// hasValue before using it as the default.
					return ((object) (this.getInt(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]))) );
				}
				
				
				case 1869060717:
				{
					this.setInt(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 350619108:
				{
					return ((object) (this.getDate(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Date) (dynargs[1]) ))) );
				}
				
				
				case 132617968:
				{
					this.setDate(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Date) (dynargs[1]) ));
					break;
				}
				
				
				case 281751194:
				{
					this.setFloat(global::haxe.lang.Runtime.toString(dynargs[0]), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 1651365158:
				{
					return ((object) (this.getFloat(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]))) );
				}
				
				
				case 2089278618:
				{
					this.accumulateFloat(global::haxe.lang.Runtime.toString(dynargs[0]), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 155339886:
				{
					this.setFlag(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 5193562:
				{
					return this.has(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.storage.StorageMode) (dynargs[1]) ));
				}
				
				
				case 1467378411:
				{
					return this.getRealKey(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.storage.StorageMode) (dynargs[1]) ));
				}
				
				
				case 1926013857:
				{
					this.removeInternal(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1315580403:
				{
					return this.getInternal(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 989770650:
				{
					this.saveInternal(global::haxe.lang.Runtime.toString(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1298467717:
				{
					return ((object) (this.getModeOrDefault(((global::lorvinor.storage.StorageMode) (dynargs[0]) ))) );
				}
				
				
				case 5144726:
				{
					return this.get(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.storage.StorageMode) (dynargs[1]) ));
				}
				
				
				case 76061764:
				{
					this.remove(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.storage.StorageMode) (dynargs[1]) ));
					break;
				}
				
				
				case 1280150333:
				{
					this.save(global::haxe.lang.Runtime.toString(dynargs[0]), ((object) (dynargs[1]) ), ((global::lorvinor.storage.StorageMode) (dynargs[2]) ));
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
		/// Adds this class's field name before the base class appends its own.
		/// </summary>
		public override   void __hx_getFields( global::Array<object> baseArr )
		{
			baseArr.push(@"_userDataProvider");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
