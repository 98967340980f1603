/*
 * Holds the two string values, transactionTicket and status, read from a create-transaction reply.
 * __mapFrom copies each value from the source object through the DataMapper only when the source
 * has a field of that name, converting it to a string; an absent field leaves the current value
 * alone. The __hx_ overrides let the haxe runtime read, write, list and invoke these members by
 * hash, and pass any hash they do not match on to HxObject.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class CreateTransactionResultDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// The EmptyObject constructor skips the static initialiser below, which only the
		/// parameterless constructor calls.
		/// </summary>
		public CreateTransactionResultDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public CreateTransactionResultDTO() {
			lorvinor.purchase.framework.nps.communicators.data.CreateTransactionResultDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionResultDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionResultDTO(global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionResultDTO __hx_this) {
		}
		
		
		public string transactionTicket;
		
		public string status;
		
		/// <summary>
		/// Each field is set only when Reflect.hasField finds it on __data, so a partial source
		/// updates only what it carries; e.g. data with just status leaves transactionTicket as it
		/// was.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "transactionTicket")) {
				this.transactionTicket = global::haxe.lang.Runtime.toString(__context.__getField(__data, "transactionTicket"));
			}
			
			if (global::Reflect.hasField(__data, "status")) {
				this.status = global::haxe.lang.Runtime.toString(__context.__getField(__data, "status"));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Stores the converted value and returns the value it was given; a hash not matched here
		/// goes to HxObject's handling.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 100394802:
				{
					this.status = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1466760586:
				{
					this.transactionTicket = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 100394802:
				{
					return this.status;
				}
				
				
				case 662047574:
				{
					// Reading a method's hash returns a Closure bound to this object, so the
					// runtime can call it later.
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1466760586:
				{
					return this.transactionTicket;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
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
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Both matched methods return void, so a dynamic call to either of them yields null.
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Own field names are pushed before the base class adds its names.
			baseArr.push("status");
			baseArr.push("transactionTicket");
			base.__hx_getFields(baseArr);
		}
		
	}
}
