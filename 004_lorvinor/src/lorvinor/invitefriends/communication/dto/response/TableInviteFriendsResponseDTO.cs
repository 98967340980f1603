/*
 * Carries a service status block and a single string result, and reads the status code and error
 * text from the service block to meet ITelraniaResponseDTO. __mapFrom maps service first and then
 * result, each only when its key exists. The dynamic get, set and invoke overrides expose the same
 * two fields and four methods by hash.
 */
using System;
using coma.mapper;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.invitefriends.communication.dto.response
{
	public class TableInviteFriendsResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData
	{
		public TableInviteFriendsResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public TableInviteFriendsResponseDTO()
		{
			global::lorvinor.invitefriends.communication.dto.response.TableInviteFriendsResponseDTO.__hx_ctor_pf_invitefriends_communication_dto_response_TableInviteFriendsResponseDTO(this);
		}


		public static void __hx_ctor_pf_invitefriends_communication_dto_response_TableInviteFriendsResponseDTO(global::lorvinor.invitefriends.communication.dto.response.TableInviteFriendsResponseDTO __hx_this)
		{
		}


		/// <summary>
		/// Reads straight through service, so status can be checked only after __mapFrom has filled
		/// a non-null service.
		/// </summary>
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
				// service is reused across mappings once it is set, so a second call that lacks
				// some service keys leaves those earlier values in place. A null service value
				// clears the field.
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
				// result is turned into a string whatever its source type, unlike
				// OnlineFriendsDTO, where the same key holds an array.
				this.result = global::haxe.lang.Runtime.toString(__context.__getField(__data, "result"));
			}
			
		}


		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				// This is the same hash used for result in the other response DTOs; the case
				// bodies differ only in how the value is converted.
				case 142895325:
				{
					this.result = global::haxe.lang.Runtime.toString(value);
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
					// Unlike the mapping methods, the status getters hand their result back
					// through the dynamic call.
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
			
			// This line is reached only after a void mapping method has been called.
			return null;
		}


		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// The order of names here has no effect on mapping; it only lists the fields for
			// reflection before the base class adds its own.
			baseArr.push("result");
			baseArr.push("service");
			base.__hx_getFields(baseArr);
		}


		public string result;
		
		public global::lorvinor.invitefriends.communication.dto.response.ServiceMessage service;
	}
}
