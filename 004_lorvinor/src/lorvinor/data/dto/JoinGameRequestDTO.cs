/*
 * Packs a request to join a game: a user id, a game id, a buy-in amount and an API version number.
 * It is normally built with all four values through the constructor. __mapFrom can also fill it
 * from a source whose keys match the field names exactly. The __hx_ overrides make all four fields
 * readable and writable by hashed name, including on the double fast path, where apiVersion is the
 * one int that needs converting.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class JoinGameRequestDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Runs no init step, so the four fields stay at 0 until set some other way.
		/// </summary>
		public    JoinGameRequestDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    JoinGameRequestDTO(double userId, double pokerGameId, double buyIn, int apiVersion)
		{
			// The static init stores all four arguments as given, with no range checks, so a
			// negative buyIn is kept unchanged.
			global::lorvinor.data.dto.JoinGameRequestDTO.__hx_ctor_pf_data_dto_JoinGameRequestDTO(this, userId, pokerGameId, buyIn, apiVersion);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_JoinGameRequestDTO(global::lorvinor.data.dto.JoinGameRequestDTO __hx_this, double userId, double pokerGameId, double buyIn, int apiVersion)
		{
			__hx_this.userId = userId;
			__hx_this.pokerGameId = pokerGameId;
			__hx_this.buyIn = buyIn;
			__hx_this.apiVersion = apiVersion;
		}
		
		
		public   double userId;
		
		public   double pokerGameId;
		
		public   double buyIn;
		
		public   int apiVersion;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Source keys here are spelled exactly like the fields, so the mapper reads "userId"
			// into userId and so on. Absent keys keep the constructor values.
			if (global::Reflect.hasField(__data, "userId"))
			{
				this.userId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"))) );
			}
			
			if (global::Reflect.hasField(__data, "pokerGameId"))
			{
				this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "pokerGameId"))) );
			}
			
			if (global::Reflect.hasField(__data, "buyIn"))
			{
				this.buyIn = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "buyIn"))) );
			}
			
			if (global::Reflect.hasField(__data, "apiVersion"))
			{
				this.apiVersion = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "apiVersion"))) );
			}
			
			return ;
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			return ;
		}
		
		
		/// <summary>
		/// Numeric writes: apiVersion is cast from double to int, which truncates, so 2.8 becomes 2
		/// while the method still returns 2.8. The other three fields store the double unchanged.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1707686302:
				{
					this.apiVersion = ((int) (value) );
					return value;
				}
				
				
				case 989257931:
				{
					this.buyIn = ((double) (value) );
					return value;
				}
				
				
				case 126073414:
				{
					this.pokerGameId = ((double) (value) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Boxed writes convert each value to its field's type and return the original value.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1707686302:
				{
					this.apiVersion = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 989257931:
				{
					this.buyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 126073414:
				{
					this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns closures bound to this object for the mapper methods, and boxed values for the
		/// four fields.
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
				
				
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				case 989257931:
				{
					return this.buyIn;
				}
				
				
				case 126073414:
				{
					return this.pokerGameId;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// apiVersion is widened to double on this path; the other three fields are already
		/// doubles.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1707686302:
				{
					return ((double) (this.apiVersion) );
				}
				
				
				case 989257931:
				{
					return this.buyIn;
				}
				
				
				case 126073414:
				{
					return this.pokerGameId;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Invokes a mapper method with dynargs[0] as the DataMapper and dynargs[1] as the data,
		/// then returns null.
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
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Field names go in ahead of the base class's names, starting with apiVersion.
			baseArr.push("apiVersion");
			baseArr.push("buyIn");
			baseArr.push("pokerGameId");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
