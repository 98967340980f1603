/*
 * Holds a service status block and a list of online friends, and answers the ITelraniaResponseDTO
 * status queries from the service block. __mapFrom fills service by mapping into a ServiceMessage.
 * It rebuilds result as a fresh array with one OnlineFriendDataDTO per input element.
 * getStatusCode and getErrorDescription read service directly, so they need a mapped, non-null
 * service first.
 */
using System;
using coma.mapper;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.invitefriends.communication.dto.response
{
	public class OnlineFriendsDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData
	{
		public OnlineFriendsDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public OnlineFriendsDTO()
		{
			global::lorvinor.invitefriends.communication.dto.response.OnlineFriendsDTO.__hx_ctor_pf_invitefriends_communication_dto_response_OnlineFriendsDTO(this);
		}


		public static void __hx_ctor_pf_invitefriends_communication_dto_response_OnlineFriendsDTO(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendsDTO __hx_this)
		{
		}


		public virtual int getStatusCode()
		{
			return this.service.statusCode;
		}


		public virtual string getErrorDescription()
		{
			return this.service.errorDescription;
		}


		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			if (Reflect.hasField(__data, "service")) 
			{
				// If the service key is missing, the field is left untouched. If it is present but
				// null, the field is set to null. If it holds an object, that object is mapped
				// into the existing ServiceMessage when one exists, or into a new one otherwise.
				global::lorvinor.invitefriends.communication.dto.response.ServiceMessage __temp_obj1 = default(global::lorvinor.invitefriends.communication.dto.response.ServiceMessage);
				if (__context.__getField(__data, "service") != null) 
				{
					__temp_obj1 = this.service;
					if (__temp_obj1 == default(global::lorvinor.invitefriends.communication.dto.response.ServiceMessage)) 
					{
						__temp_obj1 = new global::lorvinor.invitefriends.communication.dto.response.ServiceMessage();
					}
					
					__temp_obj1.__mapFrom(__context, __context.__getField(__data, "service"));
				}
				
				this.service = __temp_obj1;
			}
			
			if (Reflect.hasField(__data, "result")) 
			{
				// A null result array sets result to null. Otherwise a new list replaces the old
				// one, so earlier entries are never kept or merged.
				global::Array input = ((global::Array) (__context.__getField(__data, "result")) );
				global::Array<object> output = default(global::Array<object>);
				if (input != default(global::Array)) 
				{
					int i = 0;
					global::Array<object> output1 = new global::Array<object>(new object[]{});
					// The length is read by dynamic field lookup on every pass, and i moves
					// forward before the element is mapped.
					while (global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(input, "length", 520590566, true)) )) < 0) 
					{
						object v = input[i];
						i++;
						global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO output2 = default(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO);
						// Null elements stay null in the output, which keeps positions aligned.
						// For example, input [{userId: 7}, null] gives [an OnlineFriendDataDTO
						// with userId 7, null].
						if (v != null) 
						{
							output2 = new global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO();
						}
						
						if (output2 != default(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO)) 
						{
							output2.__mapFrom(__context, v);
						}
						
						global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO v1 = output2;
						output1.push(v1);
					}
					
					output = output1;
				}
				else 
				{
					output = default(global::Array<object>);
				}
				
				this.result = output;
			}
			
		}


		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 142895325:
				{
					// Assigning by name casts the incoming array to Array<object> without checking
					// the element types.
					this.result = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}

				
				case 36510773:
				{
					this.service = ((global::lorvinor.invitefriends.communication.dto.response.ServiceMessage) (value) );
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
				case 142895325:
				{
					return this.result;
				}

				
				case 36510773:
				{
					return this.service;
				}

				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}

				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}

				
				// The status getters can be fetched as closures, and in __hx_invokeField they
				// return their value instead of null.
				case 43295157:
				{
					return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
				}

				
				case 577225418:
				{
					return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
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

				
				case 43295157:
				{
					return this.getStatusCode();
				}

				
				case 577225418:
				{
					return this.getErrorDescription();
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
			baseArr.push("result");
			baseArr.push("service");
			base.__hx_getFields(baseArr);
		}


		public global::Array<object> result;
		
		public global::lorvinor.invitefriends.communication.dto.response.ServiceMessage service;
	}
}
