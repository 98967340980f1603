/*
 * Carries the arguments for a player profile request: two numeric ids, a string id type and an API
 * version, all set together by the constructor. There is no mapping method. The static constructor
 * builds a __meta__ object, and the __hx_* overrides expose the four fields by name hash. They use
 * separate paths for double-typed values and boxed values.
 */
namespace lorvinor.data.dto {
	public class GetPlayerProfileRequestDTO : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Leaves every field at its default, 0 or null, and does not call the initialising helper.
		/// </summary>
		public GetPlayerProfileRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Runs once for the type and builds __meta__ as nested DynamicObjects. The inner object
		/// holds entries for userId, playerId and apiVersion, and each entry wraps a one-element
		/// array holding that name. playerIdType has no entry.
		/// </summary>
		static GetPlayerProfileRequestDTO() {
			global::lorvinor.data.dto.GetPlayerProfileRequestDTO.@__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1106197254, 1213433244, 1707686302}, new object[]{new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"playerId"})}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"apiVersion"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		
		
		public static new object @__meta__;
		
		public GetPlayerProfileRequestDTO(double userId, double playerId, string playerIdType, int apiVersion) {
			global::lorvinor.data.dto.GetPlayerProfileRequestDTO.__hx_ctor_pf_data_dto_GetPlayerProfileRequestDTO(this, userId, playerId, playerIdType, apiVersion);
		}
		
		
		/// <summary>
		/// Copies each argument into its field unchanged, with no check on range or null.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_GetPlayerProfileRequestDTO(global::lorvinor.data.dto.GetPlayerProfileRequestDTO __hx_this, double userId, double playerId, string playerIdType, int apiVersion) {
			__hx_this.userId = userId;
			__hx_this.playerId = playerId;
			__hx_this.playerIdType = playerIdType;
			__hx_this.apiVersion = apiVersion;
		}
		
		
		public double userId;
		
		public double playerId;
		
		public string playerIdType;
		
		public int apiVersion;
		
		/// <summary>
		/// This is the numeric write path, which avoids boxing. playerIdType is a string, so it
		/// appears only in __hx_setField. apiVersion is truncated toward zero, so 2.9 stores 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1106197254:
				{
					this.userId = value;
					return value;
				}
				
				
				case 1213433244:
				{
					this.playerId = value;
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
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1130275446:
				{
					this.playerIdType = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1213433244:
				{
					this.playerId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 1130275446:
				{
					return this.playerIdType;
				}
				
				
				case 1213433244:
				{
					return this.playerId;
				}
				
				
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// This is the numeric read path. apiVersion is widened to double. playerIdType is not
		/// numeric, so it falls through to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 1213433244:
				{
					return this.playerId;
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
		/// Lists the four field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("apiVersion");
			baseArr.push("playerIdType");
			baseArr.push("playerId");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
