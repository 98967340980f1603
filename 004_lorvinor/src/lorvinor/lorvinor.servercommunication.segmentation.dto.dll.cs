/*
 * Data objects for asking the server which features are available and for reading its answer.
 * GetAvailableFeaturesRequestDto turns a list of feature ids into one comma-separated string and
 * keeps copies of the user and session ids that its session base receives.
 * GetAvailableFeaturesResponseDto is filled by a coma.mapper DataMapper through __mapFrom, which
 * maps each raw result entry into a FeatureDataDto; getStatusCode then reports the result code.
 * The __hx_ methods expose fields to Haxe dynamic access by name hash.
 */
using System;
using haxe.lang;
using lorvinor.servercommunication.@base.data;
using coma.mapper;

namespace lorvinor {
	namespace servercommunication {
		namespace segmentation {
			namespace dto {
				public class GetAvailableFeaturesRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
					public GetAvailableFeaturesRequestDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
					}
					
					/// <summary>
					/// Uses the empty base constructor and then the static helper, which runs the
					/// session base initialisation once before writing the feature list.
					/// </summary>
					public GetAvailableFeaturesRequestDto(global::Array<int> featureIds) : base(global::haxe.lang.EmptyObject.EMPTY) {
						global::lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesRequestDto.__hx_ctor_pf_servercommunication_segmentation_dto_GetAvailableFeaturesRequestDto(this, featureIds);
					}
					
					public static void __hx_ctor_pf_servercommunication_segmentation_dto_GetAvailableFeaturesRequestDto(lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesRequestDto __hx_this, global::Array<int> featureIds) {
						global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
						// Joins the ids with commas, e.g. [3, 7, 12] gives "3,7,12" and an empty
						// array gives an empty string. A null array throws NullReferenceException
						// here.
						__hx_this.wanted_features = featureIds.join(",");
					}
					
					
					public string wanted_features;
					
					/// <summary>
					/// Holds the value passed to setUserId and stays null until that method is
					/// called.
					/// </summary>
					public string user_id;
					
					public string session_id;
					
					/// <summary>
					/// Lets the base record the id first, then keeps this snake_case copy in step
					/// with it.
					/// </summary>
					public override void setUserId(string userId) {
						base.setUserId(userId);
						this.user_id = userId;
					}
					
					
					/// <summary>
					/// Same pattern as setUserId, applied to the session id.
					/// </summary>
					public override void setSessionId(string sessionId) {
						base.setSessionId(sessionId);
						this.session_id = sessionId;
					}
					
					
					/// <summary>
					/// Dynamic assignment for the three string fields, converting with
					/// Runtime.toString; other hashes go to the base.
					/// </summary>
					public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
						switch (hash) {
							case 678499428:
							{
								this.session_id = global::haxe.lang.Runtime.toString(value);
								return value;
							}
							
							
							case 1869947023:
							{
								this.user_id = global::haxe.lang.Runtime.toString(value);
								return value;
							}
							
							
							case 391904077:
							{
								this.wanted_features = global::haxe.lang.Runtime.toString(value);
								return value;
							}
							
							
							default:
							{
								return base.__hx_setField(field, hash, value, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// setSessionId and setUserId are offered as closures bound to this instance;
					/// the three fields return their strings.
					/// </summary>
					public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
						switch (hash) {
							case 1604131023:
							{
								return new global::haxe.lang.Closure(this, "setSessionId", 1604131023);
							}
							
							
							case 563523656:
							{
								return new global::haxe.lang.Closure(this, "setUserId", 563523656);
							}
							
							
							case 678499428:
							{
								return this.session_id;
							}
							
							
							case 1869947023:
							{
								return this.user_id;
							}
							
							
							case 391904077:
							{
								return this.wanted_features;
							}
							
							
							default:
							{
								return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// Adds the three names ahead of the base fields so that reflection sees them.
					/// </summary>
					public override void __hx_getFields(global::Array<object> baseArr) {
						baseArr.push("session_id");
						baseArr.push("user_id");
						baseArr.push("wanted_features");
						base.__hx_getFields(baseArr);
					}
					
				}
				
				
			}
			
		}
		
	}
	
}




namespace lorvinor {
	namespace servercommunication {
		namespace segmentation {
			namespace dto {
				/// <summary>
				/// One feature entry. GetAvailableFeaturesResponseDto creates one for each non-null
				/// result item and fills it with __mapFrom.
				/// </summary>
				public class FeatureDataDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
					public FeatureDataDto(global::haxe.lang.EmptyObject empty) {
					}
					
					public FeatureDataDto() {
						global::lorvinor.servercommunication.segmentation.dto.FeatureDataDto.__hx_ctor_pf_servercommunication_segmentation_dto_FeatureDataDto(this);
					}
					
					public static void __hx_ctor_pf_servercommunication_segmentation_dto_FeatureDataDto(lorvinor.servercommunication.segmentation.dto.FeatureDataDto __hx_this) {
					}
					
					
					public int featureId;
					
					public bool developerMode;
					
					/// <summary>
					/// Copies only the keys present in the raw data, converting with toInt and
					/// toBool. A missing key leaves its field at the default, so {featureId: 5}
					/// gives featureId 5 and developerMode false.
					/// </summary>
					public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
						if (global::Reflect.hasField(__data, "featureId")) {
							this.featureId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "featureId"));
						}
						
						if (global::Reflect.hasField(__data, "developerMode")) {
							this.developerMode = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "developerMode"));
						}
						
					}
					
					
					/// <summary>
					/// Does nothing; all mapping happens in __mapFrom.
					/// </summary>
					public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
					}
					
					
					/// <summary>
					/// Float path for featureId; the double is truncated to int.
					/// </summary>
					public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
						if (hash == 1772604465) {
							this.featureId = ((int) (value) );
							return value;
						}
						
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
					
					/// <summary>
					/// developerMode is converted with toBool and featureId with toInt; other
					/// hashes go to the base.
					/// </summary>
					public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
						switch (hash) {
							case 682446797:
							{
								this.developerMode = global::haxe.lang.Runtime.toBool(value);
								return value;
							}
							
							
							case 1772604465:
							{
								this.featureId = global::haxe.lang.Runtime.toInt(value);
								return value;
							}
							
							
							default:
							{
								return base.__hx_setField(field, hash, value, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// Besides the two fields, __mapFrom and __resolveFrom are offered as closures
					/// bound to this instance.
					/// </summary>
					public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
						switch (hash) {
							case 662047574:
							{
								return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
							}
							
							
							case 705473286:
							{
								return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
							}
							
							
							case 682446797:
							{
								return this.developerMode;
							}
							
							
							case 1772604465:
							{
								return this.featureId;
							}
							
							
							default:
							{
								return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
							}
							
						}
						
					}
					
					
					public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
						if (hash == 1772604465) {
							return ((double) (this.featureId) );
						}
						
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
					
					/// <summary>
					/// Both mapper methods return nothing, so their cases break and the call yields
					/// null.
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
						
						return default(object);
					}
					
					
					public override void __hx_getFields(global::Array<object> baseArr) {
						baseArr.push("developerMode");
						baseArr.push("featureId");
						base.__hx_getFields(baseArr);
					}
					
				}
				
				
			}
			
		}
		
	}
	
}




namespace lorvinor {
	namespace servercommunication {
		namespace segmentation {
			namespace dto {
				/// <summary>
				/// result holds FeatureDataDto entries, or nulls, typed as object; resultCode is
				/// optional.
				/// </summary>
				public class GetAvailableFeaturesResponseDto : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData {
					public GetAvailableFeaturesResponseDto(global::haxe.lang.EmptyObject empty) {
					}
					
					public GetAvailableFeaturesResponseDto() {
						global::lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesResponseDto.__hx_ctor_pf_servercommunication_segmentation_dto_GetAvailableFeaturesResponseDto(this);
					}
					
					public static void __hx_ctor_pf_servercommunication_segmentation_dto_GetAvailableFeaturesResponseDto(lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesResponseDto __hx_this) {
					}
					
					
					/// <summary>
					/// Null&lt;int&gt; keeps an absent or null code apart from an explicit 0,
					/// although getStatusCode reports both as 0.
					/// </summary>
					public global::haxe.lang.Null<int> resultCode;
					
					public global::Array<object> result;
					
					/// <summary>
					/// Returns the mapped code, or 0 when none was set.
					/// </summary>
					public virtual int getStatusCode() {
						if ( ! (this.resultCode.hasValue) ) {
							return 0;
						}
						
						return this.resultCode.value;
					}
					
					
					/// <summary>
					/// Always an empty string; this response supplies no error text.
					/// </summary>
					public virtual string getErrorDescription() {
						return "";
					}
					
					
					/// <summary>
					/// Keys missing from the raw data leave their fields untouched. A resultCode
					/// that is present but null becomes an empty Null&lt;int&gt;; any other value
					/// is converted by ofDynamic. A null result array stores null. Otherwise each
					/// item becomes a new FeatureDataDto mapped with the same context, and null
					/// items stay null so that positions are kept: [{featureId: 5}, null] maps to
					/// [a FeatureDataDto with featureId 5, null].
					/// </summary>
					public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
						if (global::Reflect.hasField(__data, "resultCode")) {
							lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesResponseDto target = this;
							
							global::haxe.lang.Null<int> mappedResultCode;
							
							if ((__context.__getField(__data, "resultCode") == null)) {
								global::haxe.lang.Null<int> opt = default(global::haxe.lang.Null<int>);
								
								mappedResultCode = opt;
							}
							else {
								mappedResultCode = global::haxe.lang.Null<object>.ofDynamic<int>(__context.__getField(__data, "resultCode"));
							}
							
							target.resultCode = mappedResultCode;
						}
						
						if (global::Reflect.hasField(__data, "result")) {
							global::Array rawResult = ((global::Array) (__context.__getField(__data, "result")) );
							
							if (rawResult != null) {
								global::Array<object> arr = new global::Array<object>(new object[]{});
								
								{
									int index = 0;
									
									// The length is read dynamically because rawResult is the
									// untyped Array.
									int length = ((int) (global::haxe.lang.Runtime.getField_f(rawResult, "length", 520590566, true)) );
									
									while (( global::haxe.lang.Runtime.compare(index, length) < 0 )) {
										object item = rawResult[index];
										
										index = ( index + 1 );
										
										lorvinor.servercommunication.segmentation.dto.FeatureDataDto feature = ( ( item != null ) ? (new global::lorvinor.servercommunication.segmentation.dto.FeatureDataDto()) : default(global::lorvinor.servercommunication.segmentation.dto.FeatureDataDto) );
										
										if ((feature != null)) {
											feature.__mapFrom(__context, item);
										}
										
										lorvinor.servercommunication.segmentation.dto.FeatureDataDto mappedFeature = feature;
										
										arr.push(mappedFeature);
									}
								}
								
								this.result = arr;
							}
							else {
								this.result = default(global::Array<object>);
							}
							
						}
						
					}
					
					
					public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
					}
					
					
					/// <summary>
					/// result is converted from the untyped Array with __hx_cast. resultCode goes
					/// through ofDynamic, so assigning null leaves it without a value.
					/// </summary>
					public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
						switch (hash) {
							case 142895325:
							{
								this.result = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
								return value;
							}
							
							
							case 855931050:
							{
								this.resultCode = global::haxe.lang.Null<object>.ofDynamic<int>(value);
								return value;
							}
							
							
							default:
							{
								return base.__hx_setField(field, hash, value, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// resultCode is returned through toDynamic, which gives null when the code has
					/// no value.
					/// </summary>
					public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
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
							
							
							case 142895325:
							{
								return this.result;
							}
							
							
							case 855931050:
							{
								return this.resultCode.toDynamic();
							}
							
							
							default:
							{
								return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// The two mapper methods yield null; getErrorDescription and getStatusCode
					/// return their results.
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
					/// Adds both field names ahead of the base fields for reflection.
					/// </summary>
					public override void __hx_getFields(global::Array<object> baseArr) {
						baseArr.push("result");
						baseArr.push("resultCode");
						base.__hx_getFields(baseArr);
					}
					
				}
				
				
			}
			
		}
		
	}
	
}
