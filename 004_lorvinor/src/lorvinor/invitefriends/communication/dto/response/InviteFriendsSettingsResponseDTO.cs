using System;
using coma=global::coma;
using lorvinor=global::lorvinor;
namespace lorvinor.invitefriends.communication.dto.response {
	
	
	public class InviteFriendsSettingsResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// Builds the object without the static helper; the helper is empty, so both constructors
		/// give the same starting state.
		/// </summary>
		public InviteFriendsSettingsResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public InviteFriendsSettingsResponseDTO() {
			global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO.__hx_ctor_pf_invitefriends_communication_dto_response_InviteFriendsSettingsResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_invitefriends_communication_dto_response_InviteFriendsSettingsResponseDTO(global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Each key is checked with Reflect.hasField before it is read. Mapping twice therefore
		/// keeps values from the first mapping for keys absent in the second; for example, a second
		/// reply with only "message" changes message alone.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (( ( ( global::Reflect.hasField(__data, "bonusAmount") ) ) )) {
				this.bonusAmount = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "bonusAmount"))) );
			}
			if (( ( ( global::Reflect.hasField(__data, "emailTitle") ) ) )) {
				this.emailTitle = global::haxe.lang.Runtime.toString(__context.__getField(__data, "emailTitle"));
			}
			if (( ( ( global::Reflect.hasField(__data, "popupTitle") ) ) )) {
				this.popupTitle = global::haxe.lang.Runtime.toString(__context.__getField(__data, "popupTitle"));
			}
			if (( ( ( global::Reflect.hasField(__data, "message") ) ) )) {
				this.message = global::haxe.lang.Runtime.toString(__context.__getField(__data, "message"));
			}
			if (( ( ( global::Reflect.hasField(__data, "facebookTitle") ) ) )) {
				this.facebookTitle = global::haxe.lang.Runtime.toString(__context.__getField(__data, "facebookTitle"));
			}
			if (( ( ( global::Reflect.hasField(__data, "facebookMessage") ) ) )) {
				this.facebookMessage = global::haxe.lang.Runtime.toString(__context.__getField(__data, "facebookMessage"));
			}
		}
		
		
		/// <summary>
		/// Empty, so resolving after mapping changes no field.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Stays 0 if the mapped data has no "bonusAmount" key.
		/// </summary>
		public double bonusAmount;
		
		public string emailTitle;
		
		public string popupTitle;
		
		public string message;
		
		public string facebookTitle;
		
		public string facebookMessage;
		
		/// <summary>
		/// Float path for bonusAmount that stores the double directly; any other name goes to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 888417751:
				{
					this.bonusAmount = ((double) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 888417751:
				{
					this.bonusAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 982085852:
				{
					this.emailTitle = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 167975884:
				{
					this.popupTitle = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 437335495:
				{
					this.message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1750047858:
				{
					this.facebookTitle = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 91793185:
				{
					this.facebookMessage = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The two mapping methods return new closures bound to this instance, and fields return
		/// their stored values. bonusAmount comes back boxed as object.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 705473286:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
				}
				
				
				case 662047574:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
				}
				
				
				case 888417751:
				{
					return this.bonusAmount;
				}
				
				
				case 982085852:
				{
					return this.emailTitle;
				}
				
				
				case 167975884:
				{
					return this.popupTitle;
				}
				
				
				case 437335495:
				{
					return this.message;
				}
				
				
				case 1750047858:
				{
					return this.facebookTitle;
				}
				
				
				case 91793185:
				{
					return this.facebookMessage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns bonusAmount as a plain double without boxing; other names go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 888417751:
				{
					return this.bonusAmount;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the mapping methods with dynargs[0] cast to DataMapper and dynargs[1] as the data.
		/// A cast of an object of another type throws InvalidCastException.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			// Both mapping methods return nothing, so a successful dynamic call yields null.
			return null;
		}
		
		
		/// <summary>
		/// Lists the six fields in reverse declaration order before the base class fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("facebookMessage");
			baseArr.push("facebookTitle");
			baseArr.push("message");
			baseArr.push("popupTitle");
			baseArr.push("emailTitle");
			baseArr.push("bonusAmount");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
