/*
 * Maps a display statistic made of three strings, Icon, Name and Value, from raw data supplied to
 * a DataMapper. __mapFrom reads each key that has the same name as its field and converts it with
 * Runtime.toString, so numeric values arrive as text. The overrides give the Haxe runtime string
 * read and write access to the three fields by hash and expose the mapping methods as closures.
 * There is no double path because none of the fields is numeric.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class PlayerStatisticDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public PlayerStatisticDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PlayerStatisticDTO() {
			global::lorvinor.data.dto.PlayerStatisticDTO.__hx_ctor_pf_data_dto_PlayerStatisticDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_PlayerStatisticDTO(global::lorvinor.data.dto.PlayerStatisticDTO __hx_this) {
		}
		
		
		public string Icon;
		
		public string Name;
		
		// Stored as a string even when it holds a number, since the mapping converts every value
		// to text.
		public string Value;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			// A key missing from the data leaves the matching field as it was, which is null on a
			// new instance.
			if (global::Reflect.hasField(__data, "Icon")) {
				this.Icon = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Icon"));
			}
			
			if (global::Reflect.hasField(__data, "Name")) {
				this.Name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Name"));
			}
			
			if (global::Reflect.hasField(__data, "Value")) {
				this.Value = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Value"));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		// Every case converts through Runtime.toString and returns the original object, so a
		// caller gets back what it passed rather than the string that was stored.
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 869834347:
					{
						this.Name = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 814486425:
					{
						this.Icon = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1155919697:
					{
						this.Value = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1155919697:
					{
						return this.Value;
					}
					
					
					case 869834347:
					{
						return this.Name;
					}
					
					
					case 814486425:
					{
						return this.Icon;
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
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// The two mapping methods are the only invocable members; any other hash is passed to the
		// base class.
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			#pragma warning disable 0162
			return default(object);
			#pragma warning restore 0162
		}
		
		
		// Pushes the three names in reverse declaration order, before the base names.
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("Value");
			baseArr.push("Name");
			baseArr.push("Icon");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
