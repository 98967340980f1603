using System;
using coma.mapper;

namespace lorvinor.invitefriends.communication.dto.response
{
	public class OnlineFriendDataDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Leaves every field at its default, 0 for numbers and null for strings, without running
		/// the init helper.
		/// </summary>
		public OnlineFriendDataDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public OnlineFriendDataDTO()
		{
			global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO.__hx_ctor_pf_invitefriends_communication_dto_response_OnlineFriendDataDTO(this);
		}


		public static void __hx_ctor_pf_invitefriends_communication_dto_response_OnlineFriendDataDTO(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO __hx_this)
		{
		}


		/// <summary>
		/// Keys are tested with Reflect.hasField on the raw data but read through
		/// __context.__getField. For example, data that holds only status and gameId updates just
		/// those two fields and leaves the other six as they were.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			if (Reflect.hasField(__data, "userId")) 
			{
				// userId is stored as a double, not an integer type.
				this.userId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"))) );
			}
			
			if (Reflect.hasField(__data, "status")) 
			{
				this.status = global::haxe.lang.Runtime.toString(__context.__getField(__data, "status"));
			}
			
			if (Reflect.hasField(__data, "displayName")) 
			{
				this.displayName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "displayName"));
			}
			
			if (Reflect.hasField(__data, "imageUrl")) 
			{
				this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "imageUrl"));
			}
			
			if (Reflect.hasField(__data, "gameId")) 
			{
				this.gameId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "gameId"));
			}
			
			if (Reflect.hasField(__data, "tableName")) 
			{
				this.tableName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "tableName"));
			}
			
			if (Reflect.hasField(__data, "smallBlind")) 
			{
				this.smallBlind = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "smallBlind"))) );
			}
			
			if (Reflect.hasField(__data, "bigBlind")) 
			{
				this.bigBlind = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "bigBlind"))) );
			}
			
		}


		/// <summary>
		/// There is nothing to resolve here; the method fills the IMappedData contract and answers
		/// dynamic calls.
		/// </summary>
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
		}


		/// <summary>
		/// This typed double setter has cases only for the three numeric fields and stores the
		/// value without any conversion call.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1787097205:
				{
					this.bigBlind = ((double) (value) );
					return value;
				}

				
				case 1612267278:
				{
					this.smallBlind = ((double) (value) );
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


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1787097205:
				{
					this.bigBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				
				case 1612267278:
				{
					this.smallBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				
				case 915699065:
				{
					this.tableName = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				
				case 1358533741:
				{
					this.gameId = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				
				case 71012052:
				{
					this.imageUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				
				case 821170605:
				{
					this.displayName = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				
				case 100394802:
				{
					this.status = global::haxe.lang.Runtime.toString(value);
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


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 915699065:
				{
					return this.tableName;
				}

				
				case 1787097205:
				{
					// Returning the double as an object boxes it; callers that want the raw number
					// use __hx_getField_f.
					return this.bigBlind;
				}

				
				case 1612267278:
				{
					return this.smallBlind;
				}

				
				case 1358533741:
				{
					return this.gameId;
				}

				
				case 71012052:
				{
					return this.imageUrl;
				}

				
				case 821170605:
				{
					return this.displayName;
				}

				
				case 100394802:
				{
					return this.status;
				}

				
				case 1106197254:
				{
					return this.userId;
				}

				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}

				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
		}


		/// <summary>
		/// This unboxed getter serves only the numeric fields; the string field hashes are not
		/// listed and go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1787097205:
				{
					return this.bigBlind;
				}

				
				case 1612267278:
				{
					return this.smallBlind;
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


		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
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


		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// Field names are pushed in the reverse of declaration order, followed by the base
			// class's names.
			baseArr.push("bigBlind");
			baseArr.push("smallBlind");
			baseArr.push("tableName");
			baseArr.push("gameId");
			baseArr.push("imageUrl");
			baseArr.push("displayName");
			baseArr.push("status");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}


		public double userId;
		
		public string status;
		
		public string displayName;
		
		public string imageUrl;
		
		public string gameId;
		
		public string tableName;
		
		public double smallBlind;
		
		public double bigBlind;
	}
}
