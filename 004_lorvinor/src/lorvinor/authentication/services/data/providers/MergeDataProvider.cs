/*
 * Holds the two request profiles of a pending merge, an origin and a target, as mutable state.
 * Callers save either side, ask whether any merge data is present, and clear both when finished.
 * Nothing ties the two sides together, so either can be set alone. The overrides give the haxe
 * runtime dynamic access to the two fields, the computed hasMergeData value and the four methods.
 */
using System;
using haxe.lang;
using lorvinor.authentication.communicators.data;
using lorvinor.authentication.services.data.providers;

namespace lorvinor.authentication.services.data.providers
{
	#line 1 "src/main/authentication/services/data/MergeDataProvider.hx"
	public class MergeDataProvider : global::haxe.lang.HxObject, hxautofac.IInjectable
	{
		/// <summary>
		/// The origin profile: null until saveOriginProfile runs and again after clear.
		/// </summary>
		public    global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO from;
		
		/// <summary>
		/// The target profile: null until saveTargetProfile runs and again after clear.
		/// </summary>
		public    global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO to;
		
		public MergeDataProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MergeDataProvider()
		{
			global::lorvinor.authentication.services.data.providers.MergeDataProvider.__hx_ctor_pf_authentication_services_data_providers_MergeDataProvider(this);
		}
		
		
		public static   void __hx_ctor_pf_authentication_services_data_providers_MergeDataProvider(global::lorvinor.authentication.services.data.providers.MergeDataProvider __hx_this)
		{
		}
		
		
		public virtual    bool get_hasMergeData()
		{
			// True when at least one side is set, not only when both are. For example, after
			// saveOriginProfile alone it already returns true.
			return ! (( this.from == default(object) )) || ! (( this.to == default(object) ));
		}
		
		
		public virtual    void saveOriginProfile(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO request)
		{
			// Replaces any earlier origin without checking it; passing null unsets this side.
			this.from = request;
		}
		
		
		public virtual    void saveTargetProfile(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO request)
		{
			this.to = request;
		}
		
		
		public virtual    void clear()
		{
			// Resets both sides, so get_hasMergeData returns false until a profile is saved again.
			this.from = default(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO);
			this.to = default(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO);
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			// Casts the value to TelraniaAuthRequestDTO, so a value of another type throws
			// InvalidCastException, while a null clears the field.
			switch (hash)
			{
				case 25979:
				{
					this.to = ((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (value) );
					return value;
				}
				
				
				case 1136829802:
				{
					this.from = ((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1213952397:
				{
					return new global::haxe.lang.Closure(this, "clear", 1213952397);
				}
				
				
				case 965524571:
				{
					return new global::haxe.lang.Closure(this, "saveTargetProfile", 965524571);
				}
				
				
				case 658883174:
				{
					return new global::haxe.lang.Closure(this, "saveOriginProfile", 658883174);
				}
				
				
				case 2074587857:
				{
					// This key returns the getter as a closure, while the next key returns the
					// computed hasMergeData value itself.
					return new global::haxe.lang.Closure(this, "get_hasMergeData", 2074587857);
				}
				
				
				case 1997063752:
				{
					// Evaluates the getter on every dynamic read, so the result always reflects
					// the current fields.
					return this.get_hasMergeData();
				}
				
				
				case 25979:
				{
					return this.to;
				}
				
				
				case 1136829802:
				{
					return this.from;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			// Void methods break out of the switch and yield null from the final return.
			switch (hash)
			{
				case 1213952397:
				{
					this.clear();
					break;
				}
				
				
				case 965524571:
				{
					this.saveTargetProfile(((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (dynargs[0]) ));
					break;
				}
				
				
				case 658883174:
				{
					this.saveOriginProfile(((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (dynargs[0]) ));
					break;
				}
				
				
				case 2074587857:
				{
					return this.get_hasMergeData();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// hasMergeData is listed with the stored fields although it is computed from them.
			baseArr.push("hasMergeData");
			baseArr.push("to");
			baseArr.push("from");
			base.__hx_getFields(baseArr);
		}
		
	}
}
