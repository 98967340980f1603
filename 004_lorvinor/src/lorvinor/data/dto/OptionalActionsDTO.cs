/*
 * Holds the choices offered for a turn: lists of action codes available now and delayed, a call
 * amount, a maximum raise, a list of raise values and a list of raise options. __mapFrom fills
 * these from a loosely typed object and converts each array element to int, double or a nested
 * RaiseOptionDataDto. isPendingState and isBetNotRaise read only the two code lists. The __hx_*
 * overrides expose the fields and the four methods by name hash. The array fields use only the
 * boxed paths, while the two doubles also have a numeric path.
 */
namespace lorvinor.data.dto {
	public class OptionalActionsDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		public OptionalActionsDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public OptionalActionsDTO() {
			global::lorvinor.data.dto.OptionalActionsDTO.__hx_ctor_pf_data_dto_OptionalActionsDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_OptionalActionsDTO(global::lorvinor.data.dto.OptionalActionsDTO __hx_this) {
		}
		
		
		/// <summary>
		/// These are the codes isBetNotRaise checks for 1. The field is null if the source held
		/// null or the key was never mapped.
		/// </summary>
		public global::Array<int> Actions;
		
		public double CurrentCallAmount;
		
		/// <summary>
		/// Its presence drives isPendingState, which treats null and empty alike. isBetNotRaise
		/// checks it for code 2.
		/// </summary>
		public global::Array<int> DelayedActions;
		
		public double MaximumRaise;
		
		public global::Array<double> RaiseValues;
		
		/// <summary>
		/// Elements are RaiseOptionDataDto instances or null, stored as object.
		/// </summary>
		public global::Array<object> RaiseOptions;
		
		/// <summary>
		/// True only when DelayedActions exists and has at least one entry. For example, null or []
		/// gives false and [2] gives true.
		/// </summary>
		public virtual bool isPendingState() {
			return ( ( this.DelayedActions != default(global::Array<int>) ) && ( this.DelayedActions.length > 0 ) );
		}
		
		
		/// <summary>
		/// True when Actions contains 1 or DelayedActions contains 2, and a null list counts as
		/// lacking its code. Traces: Actions [0,1] gives true. Actions null with DelayedActions [2]
		/// gives true. Actions [2] with DelayedActions [1] gives false.
		/// </summary>
		public virtual bool isBetNotRaise() {
			if (( ( ( this.Actions == default(global::Array<int>) ) || ( this.Actions.indexOf(1, default(global::haxe.lang.Null<int>)) < 0 ) ) && ( ( this.DelayedActions == default(global::Array<int>) ) || ( this.DelayedActions.indexOf(2, default(global::haxe.lang.Null<int>)) < 0 ) ) )) {
				return false;
			}
			else {
				return true;
			}
		}
		
		
		/// <summary>
		/// Each of the six keys is optional, and an absent key leaves its field as it was. For the
		/// arrays, a key holding null sets the field to null. A present array is copied element by
		/// element into a fresh list, so the DTO never holds the source array itself.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "Actions")) {
				global::Array<int> mapped = default(global::Array<int>);
				global::Array source = ((global::Array) (__context.__getField(__data, "Actions")) );
				if (( source != default(global::Array) )) {
					global::Array<int> list = new global::Array<int>(new int[]{});
					{
						int index = 0;
						// The source is typed only as the untyped Array, so its length is read
						// through Runtime.getField_f on every pass and compared with
						// Runtime.compare.
						while (( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) )) < 0 )) {
							object item = source[index];
							index = ( index + 1 );
							list.push(global::haxe.lang.Runtime.toInt(item));
						}
					}
					
					mapped = list;
				}
				
				this.Actions = mapped;
			}
			
			if (global::Reflect.hasField(__data, "CurrentCallAmount")) {
				this.CurrentCallAmount = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "CurrentCallAmount"))) );
			}
			
			if (global::Reflect.hasField(__data, "DelayedActions")) {
				global::Array<int> mapped = default(global::Array<int>);
				global::Array source = ((global::Array) (__context.__getField(__data, "DelayedActions")) );
				if (( source != default(global::Array) )) {
					global::Array<int> list = new global::Array<int>(new int[]{});
					{
						int index = 0;
						while (( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) )) < 0 )) {
							object item = source[index];
							index = ( index + 1 );
							list.push(global::haxe.lang.Runtime.toInt(item));
						}
					}
					
					mapped = list;
				}
				
				this.DelayedActions = mapped;
			}
			
			if (global::Reflect.hasField(__data, "MaximumRaise")) {
				this.MaximumRaise = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "MaximumRaise"))) );
			}
			
			if (global::Reflect.hasField(__data, "RaiseValues")) {
				global::Array<double> mapped = default(global::Array<double>);
				global::Array source = ((global::Array) (__context.__getField(__data, "RaiseValues")) );
				if (( source != default(global::Array) )) {
					global::Array<double> list = new global::Array<double>(new double[]{});
					{
						int index = 0;
						while (( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) )) < 0 )) {
							object item = source[index];
							index = ( index + 1 );
							list.push(((double) (global::haxe.lang.Runtime.toDouble(item)) ));
						}
					}
					
					mapped = list;
				}
				
				this.RaiseValues = mapped;
			}
			
			if (global::Reflect.hasField(__data, "RaiseOptions")) {
				global::Array<object> mapped = default(global::Array<object>);
				global::Array source = ((global::Array) (__context.__getField(__data, "RaiseOptions")) );
				if (( source != default(global::Array) )) {
					global::Array<object> list = new global::Array<object>(new object[]{});
					{
						int index = 0;
						while (( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) )) < 0 )) {
							object item = source[index];
							index = ( index + 1 );
							// A null element is kept as a null entry, so positions match the
							// source. Each non-null element gets a new RaiseOptionDataDto, filled
							// by its own __mapFrom with the same mapper.
							global::lorvinor.data.dto.RaiseOptionDataDto option = ( ( item != default(object) ) ? (new global::lorvinor.data.dto.RaiseOptionDataDto()) : default(global::lorvinor.data.dto.RaiseOptionDataDto) );
							if (( option != default(global::lorvinor.data.dto.RaiseOptionDataDto) )) {
								option.__mapFrom(__context, item);
							}
							
							global::lorvinor.data.dto.RaiseOptionDataDto mappedOption = option;
							list.push(mappedOption);
						}
					}
					
					mapped = list;
				}
				
				this.RaiseOptions = mapped;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Only the two scalar doubles have a numeric path. The array fields fall through to the
		/// base class here.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 717251852:
				{
					this.MaximumRaise = value;
					return value;
				}
				
				
				case 2028874383:
				{
					this.CurrentCallAmount = value;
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
				case 717251852:
				{
					this.MaximumRaise = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 880749533:
				{
					// Array fields are converted with Array.__hx_cast to the element type. A
					// non-null value that is not an Array makes the direct cast throw.
					this.Actions = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1120630770:
				{
					this.RaiseOptions = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1181117902:
				{
					this.RaiseValues = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1957257627:
				{
					this.DelayedActions = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 2028874383:
				{
					this.CurrentCallAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
				// isBetNotRaise and isPendingState are returned as closures bound to this. Calling
				// them goes through __hx_invokeField.
				case 518697344:
				{
					return new global::haxe.lang.Closure(this, "isBetNotRaise", 518697344);
				}
				
				
				case 717251852:
				{
					return this.MaximumRaise;
				}
				
				
				case 844337476:
				{
					return new global::haxe.lang.Closure(this, "isPendingState", 844337476);
				}
				
				
				case 880749533:
				{
					return this.Actions;
				}
				
				
				case 1120630770:
				{
					return this.RaiseOptions;
				}
				
				
				case 1181117902:
				{
					return this.RaiseValues;
				}
				
				
				case 1957257627:
				{
					return this.DelayedActions;
				}
				
				
				case 2028874383:
				{
					return this.CurrentCallAmount;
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
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 717251852:
				{
					return this.MaximumRaise;
				}
				
				
				case 2028874383:
				{
					return this.CurrentCallAmount;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two boolean methods return their boxed result directly. The void mapping methods
		/// break out and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 518697344:
				{
					return this.isBetNotRaise();
				}
				
				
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
				
				
				case 844337476:
				{
					return this.isPendingState();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the six stored fields in reverse order before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("RaiseOptions");
			baseArr.push("RaiseValues");
			baseArr.push("MaximumRaise");
			baseArr.push("DelayedActions");
			baseArr.push("CurrentCallAmount");
			baseArr.push("Actions");
			base.__hx_getFields(baseArr);
		}
		
	}
}
