/*
 * Packs a user id and a PlayerSettingDTO into one request, built through the two-argument
 * constructor. A static constructor attaches __meta__ with an entry for each field. The __hx_*
 * overrides expose userId on both the numeric and the boxed paths, and notificationSetting on the
 * boxed path only, by name hash.
 */
namespace lorvinor.data.dto {
	public class SetPlayerSettingRequestDTO : global::haxe.lang.HxObject {
		
		public SetPlayerSettingRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		static SetPlayerSettingRequestDTO() {
			// Runs once for the type and builds __meta__ as nested DynamicObjects. There is one
			// entry per field, and each wraps a one-element array holding that field's name.
			global::lorvinor.data.dto.SetPlayerSettingRequestDTO.@__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{153589221, 1106197254}, new object[]{new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"notificationSetting"})}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// The new modifier hides the inherited __meta__, so this class keeps its own metadata.
		/// </summary>
		public static new object @__meta__;
		
		public SetPlayerSettingRequestDTO(double userId, global::lorvinor.data.dto.PlayerSettingDTO notificationSetting) {
			global::lorvinor.data.dto.SetPlayerSettingRequestDTO.__hx_ctor_pf_data_dto_SetPlayerSettingRequestDTO(this, userId, notificationSetting);
		}
		
		
		/// <summary>
		/// Stores both arguments as passed, with no null or range check.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_SetPlayerSettingRequestDTO(global::lorvinor.data.dto.SetPlayerSettingRequestDTO __hx_this, double userId, global::lorvinor.data.dto.PlayerSettingDTO notificationSetting) {
			__hx_this.userId = userId;
			__hx_this.notificationSetting = notificationSetting;
		}
		
		
		public double userId;
		
		public global::lorvinor.data.dto.PlayerSettingDTO notificationSetting;
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1106197254:
				{
					this.userId = value;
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
				case 153589221:
				{
					// The value is cast directly, so a non-null value that is not a
					// PlayerSettingDTO throws InvalidCastException.
					this.notificationSetting = ((global::lorvinor.data.dto.PlayerSettingDTO) (value) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
				case 153589221:
				{
					return this.notificationSetting;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only userId is numeric. Numeric reads of any other hash go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes both field names, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("notificationSetting");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
