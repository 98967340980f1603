/*
 * Carries a numeric userId and a string rewardId for a request and publishes static metadata about
 * both fields. The public constructor stores the two values through a static helper. The static
 * constructor builds __meta__ once, before the type is first used. The overridden __hx_ methods
 * let the Haxe runtime read and write the two fields by hash, and other hashes go to the HxObject
 * base.
 */
namespace lorvinor.data.dto {
	public class PostClaimRewardRequestDTO : global::haxe.lang.HxObject {
		
		/// <summary>
		/// The static helper is not called here, so userId stays 0 and rewardId stays null.
		/// </summary>
		public PostClaimRewardRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PostClaimRewardRequestDTO(double userId, string rewardId) {
			global::lorvinor.data.dto.PostClaimRewardRequestDTO.__hx_ctor_pf_data_dto_PostClaimRewardRequestDTO(this, userId, rewardId);
		}
		
		
		public static void __hx_ctor_pf_data_dto_PostClaimRewardRequestDTO(global::lorvinor.data.dto.PostClaimRewardRequestDTO __hx_this, double userId, string rewardId) {
			__hx_this.userId = userId;
			__hx_this.rewardId = rewardId;
		}
		
		
		public double userId;
		
		public string rewardId;
		
		/// <summary>
		/// Built once by the static constructor. No code in this class changes it afterward.
		/// </summary>
		public static object __meta__;
		static PostClaimRewardRequestDTO() {
			unchecked {
				// Each field gets an object holding a one-element array with that field's own
				// name. Both objects are then keyed by the hashes this class's switches use for
				// rewardId and userId. That object is wrapped once more to form __meta__.
				object userIdMeta = ( new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{}) );
				object rewardIdMeta = ( new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"rewardId"})}, new int[]{}, new double[]{}) );
				object fieldsMeta = ( new global::haxe.lang.DynamicObject(new int[]{443241770, 1106197254}, new object[]{rewardIdMeta, userIdMeta}, new int[]{}, new double[]{}) );
				global::lorvinor.data.dto.PostClaimRewardRequestDTO.__meta__ = ( new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{}) );
			}
		}
		
		
		/// <summary>
		/// Only userId is numeric, so rewardId and any other hash go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1106197254:
					{
						this.userId = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 443241770:
					{
						this.rewardId = global::haxe.lang.Runtime.toString(value);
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
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 443241770:
					{
						return this.rewardId;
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
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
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
		}
		
		
		/// <summary>
		/// Pushes rewardId, then userId, ahead of the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("rewardId");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
