/*
 * Holds one session on the game server: its id, the user id, whether this is the first login, and
 * a token. The constructor sets the first three; the token stays null until it is assigned
 * directly or through __hx_setField. The field overrides let dynamic access by name reach these
 * four fields.
 */
namespace lorvinor.data.providers
{
	public class TelraniaSession : global::haxe.lang.HxObject
	{
		public TelraniaSession(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public TelraniaSession(string sessionId, string userId, bool firstLogin)
		{
			global::lorvinor.data.providers.TelraniaSession.__hx_ctor_pf_data_providers_TelraniaSession(this, sessionId, userId, firstLogin);
		}
		
		
		public static void __hx_ctor_pf_data_providers_TelraniaSession(global::lorvinor.data.providers.TelraniaSession __hx_this, string sessionId, string userId, bool firstLogin)
		{
			__hx_this.sessionId = sessionId;
			__hx_this.userId = userId;
			__hx_this.firstLogin = firstLogin;
		}
		
		
		/// <summary>
		/// Dispatches on the precomputed hash of the field name. Strings are converted with
		/// Runtime.toString and the flag with Runtime.toBool. Each case returns the value as given,
		/// not the converted one.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 338395897:
				{
					this.token = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 919741209:
				{
					this.firstLogin = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 994924753:
				{
					this.sessionId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					// Any hash not listed here falls through to the base object's handling.
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the stored field for the four known hashes and defers every other hash to the
		/// base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 338395897:
				{
					return this.token;
				}
				
				
				case 919741209:
				{
					return this.firstLogin;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 994924753:
				{
					return this.sessionId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds the four field names before the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("token");
			baseArr.push("firstLogin");
			baseArr.push("userId");
			baseArr.push("sessionId");
			base.__hx_getFields(baseArr);
		}
		
		
		public string sessionId;
		
		public string userId;
		
		public bool firstLogin;
		
		public string token;
	}
}
