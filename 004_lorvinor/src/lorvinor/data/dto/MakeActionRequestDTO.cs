/*
 * Describes one action request in a poker round: user, game and round ids, an action code, an
 * amount and an API version. The instance is built either through the six-argument constructor or
 * by __mapFrom from a loosely typed object. __mapFrom copies each key that is present and converts
 * it to the field's type. The __hx_* overrides expose the six fields by name hash through a
 * numeric path that avoids boxing and a boxed path that converts through the haxe runtime. They
 * also expose the two mapping methods as callable closures.
 */
namespace lorvinor.data.dto {
	public class MakeActionRequestDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// Leaves all six fields at their defaults and skips the initialising helper.
		/// </summary>
		public MakeActionRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MakeActionRequestDTO(double userId, double pokerGameId, double pokerRoundId, int actionId, double amount, int apiVersion) {
			global::lorvinor.data.dto.MakeActionRequestDTO.__hx_ctor_pf_data_dto_MakeActionRequestDTO(this, userId, pokerGameId, pokerRoundId, actionId, amount, apiVersion);
		}
		
		
		/// <summary>
		/// Copies all six arguments with no checks. The ids and amount are doubles, while actionId
		/// and apiVersion are ints.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_MakeActionRequestDTO(global::lorvinor.data.dto.MakeActionRequestDTO __hx_this, double userId, double pokerGameId, double pokerRoundId, int actionId, double amount, int apiVersion) {
			__hx_this.userId = userId;
			__hx_this.pokerGameId = pokerGameId;
			__hx_this.pokerRoundId = pokerRoundId;
			__hx_this.actionId = actionId;
			__hx_this.amount = amount;
			__hx_this.apiVersion = apiVersion;
		}
		
		
		public double userId;
		
		public double pokerGameId;
		
		public double pokerRoundId;
		
		public int actionId;
		
		public double amount;
		
		public int apiVersion;
		
		/// <summary>
		/// Each key is handled on its own, and a missing key leaves its field untouched. A partial
		/// source therefore updates only the keys it carries and keeps earlier values. For example,
		/// data holding only amount 50 and actionId 3 changes just those two fields. Key names must
		/// match the field names exactly.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.userId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"))) );
			}
			
			if (global::Reflect.hasField(__data, "pokerGameId")) {
				this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "pokerGameId"))) );
			}
			
			if (global::Reflect.hasField(__data, "pokerRoundId")) {
				this.pokerRoundId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "pokerRoundId"))) );
			}
			
			if (global::Reflect.hasField(__data, "actionId")) {
				this.actionId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "actionId"));
			}
			
			if (global::Reflect.hasField(__data, "amount")) {
				this.amount = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "amount"))) );
			}
			
			if (global::Reflect.hasField(__data, "apiVersion")) {
				this.apiVersion = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "apiVersion"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// The int fields actionId and apiVersion take the double truncated toward zero, so 4.7
		/// stores 4. The double fields store the value as given.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 258367440:
				{
					this.pokerRoundId = value;
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = value;
					return value;
				}
				
				
				case 126073414:
				{
					this.pokerGameId = value;
					return value;
				}
				
				
				case 1426264536:
				{
					this.amount = value;
					return value;
				}
				
				
				case 1628788017:
				{
					this.actionId = ((int) (value) );
					return value;
				}
				
				
				case 1707686302:
				{
					this.apiVersion = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 258367440:
				{
					this.pokerRoundId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 126073414:
				{
					this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1426264536:
				{
					this.amount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1628788017:
				{
					this.actionId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1707686302:
				{
					this.apiVersion = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
				case 258367440:
				{
					return this.pokerRoundId;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 126073414:
				{
					return this.pokerGameId;
				}
				
				
				case 1426264536:
				{
					return this.amount;
				}
				
				
				case 1628788017:
				{
					return this.actionId;
				}
				
				
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				// Method names resolve to Closure objects bound to this instance. __hx_invokeField
				// later dispatches them by the same hash.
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
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 258367440:
				{
					return this.pokerRoundId;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 126073414:
				{
					return this.pokerGameId;
				}
				
				
				case 1426264536:
				{
					return this.amount;
				}
				
				
				case 1628788017:
				{
					return ((double) (this.actionId) );
				}
				
				
				case 1707686302:
				{
					return ((double) (this.apiVersion) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both mapping methods are void, so after the call the switch breaks and the method
		/// returns null.
		/// </summary>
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
			
			return null;
		}
		
		
		/// <summary>
		/// Pushes the six field names in reverse declaration order, then defers to the base class
		/// for its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("apiVersion");
			baseArr.push("amount");
			baseArr.push("actionId");
			baseArr.push("pokerRoundId");
			baseArr.push("pokerGameId");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
