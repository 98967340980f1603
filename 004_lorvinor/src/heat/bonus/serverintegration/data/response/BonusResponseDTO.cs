/*
 * Wraps a bonus service reply whose single field, service, is a nested BonusServiceResponseDTO
 * that __mapFrom fills recursively. getStatusCode reads the reply's code from that nested object,
 * and getErrorDescription completes the ITelraniaResponseDTO side of the class. These methods and
 * the two mapping methods are also exposed to the Haxe runtime by hash.
 */
using System;

namespace heat.bonus.serverintegration.data.response {
	public class BonusResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData {
		public    global::heat.bonus.serverintegration.data.response.BonusServiceResponseDTO service;
		
		public BonusResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public BonusResponseDTO() {
			global::heat.bonus.serverintegration.data.response.BonusResponseDTO.__hx_ctor_heat_bonus_serverintegration_data_response_BonusResponseDTO(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_response_BonusResponseDTO(global::heat.bonus.serverintegration.data.response.BonusResponseDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Returns 0 when no service object is set. Otherwise service.code is read as a double and
		/// passed through Std.int, which rounds toward zero, so a code of 200 gives 200.
		/// </summary>
		public virtual int getStatusCode() {
			if (this.service == null) {
				return 0;
			}
			
			else {
				return global::Std.@int(((double) (this.service.@code) ));
			}
			
		}
		
		
		/// <summary>
		/// Returns the same fixed text whatever the status code is.
		/// </summary>
		public virtual string getErrorDescription() {
			return "Error occured";
		}
		
		
		/// <summary>
		/// There are three outcomes. A non-null service in the source is mapped into the existing
		/// service object if one exists, otherwise into a new one. A service key holding null sets
		/// service to null. No service key at all leaves the field as it was.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "service")) {
				global::heat.bonus.serverintegration.data.response.BonusServiceResponseDTO parsedService = null;
				if (__context.__getField(__data, "service") != null) {
					// Reusing this.service means a second mapping updates the same nested object
					// in place, and any holder of the old reference sees the change.
					parsedService = this.service;
					if (parsedService == null) {
						parsedService = new global::heat.bonus.serverintegration.data.response.BonusServiceResponseDTO();
					}
					
					parsedService.__mapFrom(__context, __context.__getField(__data, "service"));
				}
				
				// Reached with parsedService still null when the source's service value is null,
				// which clears the field.
				this.service = parsedService;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// No runtime conversion here: the value is cast directly to BonusServiceResponseDTO, so
		/// null is stored as null and an object of another type throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			if (hash == 36510773) {
				this.service = ((global::heat.bonus.serverintegration.data.response.BonusServiceResponseDTO) (value) );
				return value;
			}
			
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// All four methods come back as bound Closure objects, and service is returned as is.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
				
				
				case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
				
				
				case 577225418:
					{
						return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
					}
				
				
				case 43295157:
					{
						return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
					}
				
				
				case 36510773:
					{
						return this.service;
					}
				
				
				default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// getErrorDescription and getStatusCode return their result, the int boxed. The void
		/// mapping methods break and fall through to null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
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
				
				
				case 577225418:
					{
						return this.getErrorDescription();
					}
				
				
				case 43295157:
					{
						return this.getStatusCode();
					}
				
				
				default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// service is the only name this class adds before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("service");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
