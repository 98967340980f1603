/*
 * Builds a TelraniaMergeRequestDTO from the from and to values held by the injected
 * MergeDataProvider. The provider must already hold both values when build is called. Each build
 * creates a new DTO, and the overrides expose _mergeDataProvider and build to the haxe runtime by
 * name hash.
 */
using System;using Poker.Mobile.Infra.Android;using Evtero.Scene.V3;using Evtero.Utils;using Evtero;
namespace lorvinor.authentication.communicators.builders
{
	public class TelraniaMergeDataBuilder : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.authentication.communicators.builders.ITelraniaMergeDataBuilder
	{
		
		/// <summary>
		/// Leaves _mergeDataProvider null, so build throws until it is assigned.
		/// </summary>
		public TelraniaMergeDataBuilder(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TelraniaMergeDataBuilder(global::lorvinor.authentication.services.data.providers.MergeDataProvider mergeDataProvider)
		{
			global::lorvinor.authentication.communicators.builders.TelraniaMergeDataBuilder.__hx_ctor_pf_authentication_communicators_builders_TelraniaMergeDataBuilder(this, mergeDataProvider);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_builders_TelraniaMergeDataBuilder(global::lorvinor.authentication.communicators.builders.TelraniaMergeDataBuilder __hx_this, global::lorvinor.authentication.services.data.providers.MergeDataProvider mergeDataProvider)
		{
			__hx_this._mergeDataProvider = mergeDataProvider;
		}
		
		
		public global::lorvinor.authentication.services.data.providers.MergeDataProvider _mergeDataProvider;
		
		/// <summary>
		/// Takes the provider's values at call time. Its from value becomes
		/// fromAuthenticationRequest and its to value becomes toAuthenticationRequest, with nothing
		/// checked or changed in between.
		/// </summary>
		public virtual global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO build()
		{
			global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto = new global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO();
			dto.fromAuthenticationRequest = this._mergeDataProvider.from;
			dto.toAuthenticationRequest = this._mergeDataProvider.to;
			return dto;
		}
		
		
		/// <summary>
		/// Only _mergeDataProvider can be written dynamically; any other hash is passed to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (( hash == 853804308 ))
			{
				this._mergeDataProvider = ((global::lorvinor.authentication.services.data.providers.MergeDataProvider) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Answers the provider field and a Closure for build; any other hash is passed to the base
		/// class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (( hash == 853804308 ))
			{
				return this._mergeDataProvider;
			}
			else if (( hash == 988470062 ))
			{
				return new global::haxe.lang.Closure(this, "build", 988470062);
			}
			else
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		/// <summary>
		/// build is the only method this class can invoke by hash.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			if (( hash == 988470062 ))
			{
				return this.build();
			}
			else
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_mergeDataProvider");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
