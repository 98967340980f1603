/*
 * Gives each category name a one-bit integer id and keeps two maps, so a name can be turned into
 * its id and an id back into its name. register reuses the id of a name it already knows. For a
 * new name it bumps maxID, shifts 1 left by that amount and stores the pair in both maps.
 * getCategoryName and get_allIds read only the id-to-name map. The __hx_ overrides expose the
 * maps, maxID, the computed allIds and the three methods to the runtime by name.
 */
using System;

namespace xlog
{
	public class LogCategoryRegistrar : global::haxe.lang.HxObject
	{
		public LogCategoryRegistrar(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LogCategoryRegistrar() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.LogCategoryRegistrar.__hx_ctor_xlog_LogCategoryRegistrar(((global::xlog.LogCategoryRegistrar) (this) ));
		}
		
		
		public static new void __hx_ctor_xlog_LogCategoryRegistrar(global::xlog.LogCategoryRegistrar __hx_this)
		{
			// Both maps start empty and maxID starts at 0, so the first id handed out is 2, not 1.
			__hx_this._idToNameMap = new global::haxe.ds.IntMap<object>();
			__hx_this._nameToIdMap = new global::haxe.ds.StringMap<int>();
			__hx_this.maxID = 0;
		}
		
		
		public virtual int register(string categoryName)
		{
			int resultID = 0;
			// A duplicate name returns its stored id and leaves maxID unchanged.
			if (this._nameToIdMap.exists(categoryName))
			{
				resultID = this._nameToIdMap.get(categoryName).value;
			}
			else
			{
				int value = 1;
				global::xlog.LogCategoryRegistrar registrar = ((global::xlog.LogCategoryRegistrar) (this) );
				// maxID goes up before the shift. The first new name gets maxID 1 and id 1<<1 = 2,
				// the second gets 4 and the third gets 8. C# keeps only the low five bits of an
				// int shift count, so the 31st new name gets 1<<31, a negative int, and the 32nd
				// wraps around to 1.
				int nextID = this.maxID + 1;
				registrar.maxID = nextID;
				int shiftAmount = nextID;
				resultID = ((int) (value << shiftAmount) );
				// Both maps are written together, so the two lookup directions stay in step.
				this._nameToIdMap.set(categoryName, resultID);
				this._idToNameMap.set(resultID, ((object) (categoryName) ));
			}
			
			return resultID;
		}
		
		
		public virtual string getCategoryName(int id)
		{
			// An unregistered id yields the empty starting value rather than null.
			string result = "";
			if (this._idToNameMap.exists(id))
			{
				result = global::haxe.lang.Runtime.toString(this._idToNameMap.get(id).toDynamic());
			}
			
			return result;
		}
		
		
		public virtual object get_allIds()
		{
			// Each call returns a new iterator over the keys, that is the ids, of the id-to-name
			// map.
			return new global::haxe.ds._IntMap.IntMapKeyIterator<object>(this._idToNameMap);
		}
		
		
		/// <summary>
		/// Number of distinct names registered so far, which is also the shift used for the latest
		/// id.
		/// </summary>
		public  int maxID;
		
		public  global::haxe.ds.StringMap<int> _nameToIdMap;
		
		public  global::haxe.ds.IntMap<object> _idToNameMap;
		
		public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 52837247 ))
				{
					this.maxID = ((int) (@value) );
					return @value;
				}
				
			}
			
			
			return base.__hx_setField_f(field, hash, @value, handleProperties);
		}
		
		
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1421893884:
					{
						this._nameToIdMap = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (@value) ))) );
						return @value;
					}
					
					
					case 52837247:
					{
						this.maxID = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					default:
					{
						if (( hash == 1547904892 ))
						{
							this._idToNameMap = ((global::haxe.ds.IntMap<object>) (global::haxe.ds.IntMap<object>.__hx_cast<object>(((global::haxe.ds.IntMap) (@value) ))) );
							return @value;
						}
						
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 805756256:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("get_allIds") ), ((int) (805756256) ));
					}
					
					
					case 1045657119:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getCategoryName") ), ((int) (1045657119) ));
					}
					
					
					case 1352640099:
					{
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("register") ), ((int) (1352640099) ));
					}
					
					
					case 1547904892:
					{
						return this._idToNameMap;
					}
					
					
					case 1421893884:
					{
						return this._nameToIdMap;
					}
					
					
					case 1065315735:
					{
						// allIds is computed, so every read builds a new iterator.
						return this.get_allIds();
					}
					
					
					case 52837247:
					{
						return this.maxID;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 52837247 ))
				{
					return ((double) (this.maxID) );
				}
				
				if (( hash == 1065315735 ))
				{
					return global::haxe.lang.Runtime.toDouble(this.get_allIds());
				}
				
			}
			
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 805756256:
					{
						return this.get_allIds();
					}
					
					
					case 1045657119:
					{
						return this.getCategoryName(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 1352640099:
					{
						// The single argument is converted to a string before registration.
						return this.register(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_idToNameMap");
			baseArr.push("_nameToIdMap");
			// allIds is listed with the stored fields even though get_allIds computes it.
			baseArr.push("allIds");
			baseArr.push("maxID");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
