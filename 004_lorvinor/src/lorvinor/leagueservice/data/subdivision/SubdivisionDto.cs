/*
 * Holds one subdivision's id, state, category, end time and a nested prize pool, which __mapFrom
 * fills from loose data. The prizePool value is handed to SubdivisionPrizeDto's own __mapFrom. id
 * and endTime are doubles and are the only fields in the double-typed accessor pair; the strings
 * and prizePool go through the object-typed pair. Any hash the class does not match goes to
 * HxObject.
 */
namespace lorvinor.leagueservice.data.subdivision {
	public class SubdivisionDto : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject {
		
		public SubdivisionDto(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// The static helper has an empty body, so a new instance starts with 0 in id and endTime
		/// and null in the other fields.
		/// </summary>
		public SubdivisionDto() {
			unchecked 
			{
				lorvinor.leagueservice.data.subdivision.SubdivisionDto.__hx_ctor_pf_leagueservice_data_subdivision_SubdivisionDto(this);
			}
			
		}
		
		public static void __hx_ctor_pf_leagueservice_data_subdivision_SubdivisionDto(lorvinor.leagueservice.data.subdivision.SubdivisionDto __hx_this) {
		}
		
		
		/// <summary>
		/// Each key is read only when the source has it, so omitted keys keep their old values.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "id")) {
				this.id = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "id"))) );
			}
			
			if (global::Reflect.hasField(__data, "subdivisionState")) {
				this.subdivisionState = global::haxe.lang.Runtime.toString(__context.__getField(__data, "subdivisionState"));
			}
			
			if (global::Reflect.hasField(__data, "category")) {
				this.category = global::haxe.lang.Runtime.toString(__context.__getField(__data, "category"));
			}
			
			if (global::Reflect.hasField(__data, "endTime")) {
				this.endTime = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "endTime"))) );
			}
			
			// prizePool is merged. A non-null source value is mapped into the existing
			// SubdivisionPrizeDto when there is one and into a new one otherwise, while a null
			// source value clears the field.
			if (global::Reflect.hasField(__data, "prizePool")) {
				lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto mappedPrize = null;
				if (__context.__getField(__data, "prizePool") != null) {
					mappedPrize = this.prizePool;
					if (mappedPrize == null) {
						mappedPrize = new lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto();
					}
					mappedPrize.__mapFrom(__context, __context.__getField(__data, "prizePool"));
				}
				// Assigned in both cases, so a present key always replaces the field, with null
				// when the source value is null.
				this.prizePool = mappedPrize;
			}
		}
		
		
		public double id;
		
		public string subdivisionState;
		
		public string category;
		
		public double endTime;
		
		public lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto prizePool;
		
		/// <summary>
		/// Has an empty body, so invoking it by hash does nothing.
		/// </summary>
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		
		/// <summary>
		/// Only id and endTime have cases here, and both are stored as given, with no conversion.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 23515:
				{
					this.id = ((double) (value) );
					return value;
				}
				
				
				case 790726024:
				{
					this.endTime = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1956298894:
				{
					this.prizePool = ((lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto) (value) );
					return value;
				}
				
				
				case 790726024:
				{
					this.endTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 762063614:
				{
					this.category = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1714293796:
				{
					this.subdivisionState = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 23515:
				{
					this.id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes give a Closure bound to this instance; field hashes give the field boxed
		/// as object.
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
				
				
				case 1956298894:
				{
					return this.prizePool;
				}
				
				
				case 790726024:
				{
					return this.endTime;
				}
				
				
				case 762063614:
				{
					return this.category;
				}
				
				
				case 1714293796:
				{
					return this.subdivisionState;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the two double fields answer here; strings and prizePool go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 23515:
				{
					return this.id;
				}
				
				
				case 790726024:
				{
					return this.endTime;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls one of the two mapping methods with the DataMapper from dynargs[0] and the data
		/// from dynargs[1], then returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				case 705473286:
				{
					this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Own field names go in before the base class's, in reverse declaration order.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("prizePool");
			baseArr.push("endTime");
			baseArr.push("category");
			baseArr.push("subdivisionState");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
