/*
 * Represents one notification setting as a numeric NotificationType paired with an IsActive flag.
 * Instances come either from the static create factory, when settings are built in code, or from a
 * DataMapper calling __mapFrom on a raw object whose keys match the field names. The overrides
 * give the Haxe runtime hash-based read and write access to both fields, with a separate double
 * path for NotificationType. They also expose the two mapping methods as closures.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class PlayerSettingDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public PlayerSettingDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PlayerSettingDTO() {
			global::lorvinor.data.dto.PlayerSettingDTO.__hx_ctor_pf_data_dto_PlayerSettingDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_PlayerSettingDTO(global::lorvinor.data.dto.PlayerSettingDTO __hx_this) {
		}
		
		
		// Uses the normal constructor and then sets both fields, so create(3, true) yields
		// NotificationType 3 and IsActive true; there is no check on the range of type.
		public static global::lorvinor.data.dto.PlayerSettingDTO create(int type, bool active) {
			global::lorvinor.data.dto.PlayerSettingDTO notificationSetting = new global::lorvinor.data.dto.PlayerSettingDTO();
			notificationSetting.NotificationType = type;
			notificationSetting.IsActive = active;
			return notificationSetting;
		}
		
		
		public int NotificationType;
		
		public bool IsActive;
		
		// Each key is copied only when present, so mapping an object that has just IsActive keeps
		// whatever NotificationType the instance already held.
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "NotificationType")) {
				// Runtime.toInt converts whatever value the data holds into the int field.
				this.NotificationType = ((int) (global::haxe.lang.Runtime.toInt(((object) (__context.__getField(__data, "NotificationType")) ))) );
			}
			
			if (global::Reflect.hasField(__data, "IsActive")) {
				this.IsActive = global::haxe.lang.Runtime.toBool(((object) (__context.__getField(__data, "IsActive")) ));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		// Double write path for the int field: the explicit cast truncates toward zero, so a value
		// of 2.9 is stored as 2 while the returned value stays 2.9.
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				if (( hash == 1556431717 )) {
					this.NotificationType = ((int) (@value) );
					return @value;
				}
				
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
		}
		
		
		// The boxed write path converts through Runtime.toBool and Runtime.toInt, then returns the
		// original object rather than the converted value.
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214355824:
					{
						this.IsActive = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
						return @value;
					}
					
					
					case 1556431717:
					{
						this.NotificationType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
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
					case 1214355824:
					{
						return this.IsActive;
					}
					
					
					case 1556431717:
					{
						return this.NotificationType;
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
		
		
		// Returns NotificationType widened to double; IsActive has no numeric path and falls
		// through to the base class.
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				if (( hash == 1556431717 )) {
					return ((double) (this.NotificationType) );
				}
				
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}
		
		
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
		
		
		// Adds both field names ahead of the base class names.
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("IsActive");
			baseArr.push("NotificationType");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
