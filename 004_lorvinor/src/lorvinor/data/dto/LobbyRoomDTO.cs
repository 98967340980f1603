/*
 * Describes one lobby room: id, name, image URL, a minimum league and the name of the league that
 * unlocks it, a lock flag, and a list of tables. __mapFrom reads each field from a source key that
 * may differ from its name, such as "Image" into imageUrl or "MinimumLeague" into minLeague. It
 * builds the tables list by creating a LobbyTableDTO for each element and mapping it with the same
 * DataMapper. Absent keys leave fields untouched, and __resolveFrom does nothing. The __hx_
 * overrides give by-name access, with id and minLeague on the double path.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class LobbyRoomDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public    LobbyRoomDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    LobbyRoomDTO()
		{
			global::lorvinor.data.dto.LobbyRoomDTO.__hx_ctor_pf_data_dto_LobbyRoomDTO(this);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_LobbyRoomDTO(global::lorvinor.data.dto.LobbyRoomDTO __hx_this)
		{
		}
		
		
		public   double id;
		
		public   string name;
		
		public   string imageUrl;
		
		public   int minLeague;
		
		public   string leagueNameToUnlock;
		
		public   bool isLocked;
		
		/// <summary>
		/// Holds LobbyTableDTO objects, or null entries, typed as object.
		/// </summary>
		public   global::Array<object> tables;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Id"))
			{
				this.id = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Id"))) );
			}
			
			if (global::Reflect.hasField(__data, "Name"))
			{
				this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Name"));
			}
			
			if (global::Reflect.hasField(__data, "Image"))
			{
				this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Image"));
			}
			
			if (global::Reflect.hasField(__data, "MinimumLeague"))
			{
				this.minLeague = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "MinimumLeague"))) );
			}
			
			if (global::Reflect.hasField(__data, "LeagueToUnlock"))
			{
				this.leagueNameToUnlock = global::haxe.lang.Runtime.toString(__context.__getField(__data, "LeagueToUnlock"));
			}
			
			if (global::Reflect.hasField(__data, "IsLocked"))
			{
				this.isLocked = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "IsLocked"))) );
			}
			
			if (global::Reflect.hasField(__data, "Tables"))
			{
				// The raw value is cast to Array, so a non-array value under "Tables" throws an
				// invalid-cast exception here.
				global::Array __f__ = ((global::Array) (__context.__getField(__data, "Tables")) );
				
				if (( __f__ != null ))
				{
					// A fresh list is built with the same length as the source, so an empty source
					// gives an empty list, not null.
					global::Array<object> __g__ = new global::Array<object>(new object[]{});
					
					{
						int _g1 = 0;
						
						while (( (_g1) < ((int) (global::haxe.lang.Runtime.getField_f(__f__, "length", 520590566, true)) ) ))
						{
							object i = __f__[_g1];
							
							 ++ _g1;
							// Each non-null element gets a new LobbyTableDTO. A null element stays
							// null but is still pushed, so positions match: [a, null, b] becomes
							// [table, null, table].
							global::lorvinor.data.dto.LobbyTableDTO tmp = default(global::lorvinor.data.dto.LobbyTableDTO);
							
							if (( i != null ))
							{
								tmp = new global::lorvinor.data.dto.LobbyTableDTO();
							}
							else
							{
								tmp = default(global::lorvinor.data.dto.LobbyTableDTO);
							}
							
							if (( tmp != null ))
							{
								// Passes on the same __context, so nested tables are mapped by the
								// same DataMapper as the room.
								tmp.__mapFrom(__context, i);
							}
							
							global::lorvinor.data.dto.LobbyTableDTO i1 = ((global::lorvinor.data.dto.LobbyTableDTO) (tmp) );
							
							__g__.push(i1);
						}
					}
					
					this.tables = __g__;
				}
				else
				{
					// An explicit null clears tables, whereas a missing "Tables" key leaves them
					// unchanged.
					this.tables = null;
				}
			}
			
			return ;
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			return ;
		}
		
		
		/// <summary>
		/// Numeric writes for id and minLeague. minLeague truncates the double to int, so 3.6
		/// stores 3.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 23515 ))
			{
				this.id = ((double) (value) );
				return value;
			}
			else if (( hash == 1874317025 ))
			{
				this.minLeague = ((int) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Boxed writes. tables is cast with __hx_cast&lt;object&gt; without its elements being
		/// mapped into LobbyTableDTO objects, so the caller must pass them already built.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2086491301:
				{
					this.tables = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 842047636:
				{
					this.isLocked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 822780505:
				{
					this.leagueNameToUnlock = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1874317025:
				{
					this.minLeague = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 71012052:
				{
					this.imageUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 23515:
				{
					this.id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns closures for the two mapper methods, and the seven fields boxed.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 2086491301:
				{
					return this.tables;
				}
				
				
				case 842047636:
				{
					return this.isLocked;
				}
				
				
				case 822780505:
				{
					return this.leagueNameToUnlock;
				}
				
				
				case 1874317025:
				{
					return this.minLeague;
				}
				
				
				case 71012052:
				{
					return this.imageUrl;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// minLeague is widened from int to double on this path.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 23515 ))
			{
				return this.id;
			}
			else if (( hash == 1874317025 ))
			{
				return ((double) (this.minLeague) );
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Invokes a mapper method with the DataMapper and data taken from dynargs, then returns
		/// null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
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
			
			return null;
		}
		
		
		/// <summary>
		/// Own names go in before the base class's names, in reverse order of declaration.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("tables");
			baseArr.push("isLocked");
			baseArr.push("leagueNameToUnlock");
			baseArr.push("minLeague");
			baseArr.push("imageUrl");
			baseArr.push("name");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
